/*
 * Builds ValidationItem instances with standard English wording for common form checks such as
 * missing input, date order, duplicates, minimum counts and negative quantities. Each factory
 * passes the caller's names through the CapitalizeFirstLetter and DecapitalizeFirstLetter
 * extensions from ValraLin.Data. It then hands the text and severity to ValidationItem's
 * two-argument constructor, so the tooltip is built at once. Severity defaults to 0 when omitted.
 */
namespace ValraLin.Validation
{
    using ValraLin.Data;

    public static class ValidationMessage
    {
        public static ValidationItem MissingEnter(string fieldName, int severity = 0)
        {
            // fieldName comes after "Please enter the ", so it goes through
            // DecapitalizeFirstLetter; MissingSelect differs only in its verb.
            return new ValidationItem("Please enter the " + fieldName.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem MissingSelect(string fieldName, int severity = 0)
        {
            return new ValidationItem("Please select the " + fieldName.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem DateBefore(string firstEvent, string secondEvent, int severity = 0)
        {
            // The first event starts the sentence and is capitalized, while the second follows the
            // verb and is decapitalized; DateAfter uses the same pattern with "after".
            return new ValidationItem(firstEvent.CapitalizeFirstLetter() + " cannot be before " + secondEvent.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem DateAfter(string firstEvent, string secondEvent, int severity = 0)
        {
            return new ValidationItem(firstEvent.CapitalizeFirstLetter() + " cannot be after " + secondEvent.DecapitalizeFirstLetter(), severity);
        }

        public static ValidationItem DateFuture(string fieldName, int severity = 0)
        {
            return new ValidationItem(fieldName.CapitalizeFirstLetter() + " should not be a future date", severity);
        }

        public static ValidationItem Exists(string itemName, int severity = 0)
        {
            return new ValidationItem(string.Format("The {0} already exists", itemName.DecapitalizeFirstLetter()), severity);
        }

        public static ValidationItem Exists(string itemName, string groupName, int severity = 0)
        {
            // Only itemName is recased; groupName is inserted exactly as given after "in the ".
            return new ValidationItem(string.Format("The {0} already exists in the {1}", itemName.DecapitalizeFirstLetter(), groupName), severity);
        }

        public static ValidationItem Minimum(string fieldName, int severity = 0)
        {
            return new ValidationItem(string.Format("Please enter at least one {0}", fieldName.DecapitalizeFirstLetter()), severity);
        }

        public static ValidationItem Minimum(string fieldName, string quantity, int severity = 0)
        {
            // quantity is a string placed verbatim before the field name, so Minimum("Contact",
            // "two") gives "Please enter at least two " followed by the recased "Contact".
            return new ValidationItem(string.Format("Please enter at least {0} {1}", quantity, fieldName.DecapitalizeFirstLetter()), severity);
        }

        public static ValidationItem Same(string first, string second, int severity = 0)
        {
            return new ValidationItem(string.Format("{0} and {1} are the same", first.CapitalizeFirstLetter(), second.DecapitalizeFirstLetter()), severity);
        }

        public static ValidationItem GreaterThan(string highest, string lowest, int severity = 0)
        {
            // Argument order follows the sentence, with the larger side first and the smaller
            // second; LessEqualThan takes its arguments the other way round.
            return new ValidationItem(string.Format("{0} should be greater than {1}",
                                                    highest.CapitalizeFirstLetter(),
                                                    lowest.DecapitalizeFirstLetter()),
                                      severity);
        }

        public static ValidationItem LessEqualThan(string lowest, string highest, int severity = 0)
        {
            return new ValidationItem(string.Format("{0} should be less than or equal to {1}",
                                                    lowest.CapitalizeFirstLetter(),
                                                    highest.DecapitalizeFirstLetter()),
                                      severity);
        }

        public static ValidationItem NegativeQty(string description, int severity = 0)
        {
            return new ValidationItem(string.Format("This will leave a negative {0}", description.DecapitalizeFirstLetter()), severity);
        }

        public static ValidationItem NegativeQty(string description, string qualifier, int severity = 0)
        {
            // The qualifier is placed before the description and both are recased, giving "This
            // will leave a negative <qualifier> <description>".
            return new ValidationItem(string.Format("This will leave a negative {0} {1}", qualifier.DecapitalizeFirstLetter(), description.DecapitalizeFirstLetter()), severity);
        }
    }
}
