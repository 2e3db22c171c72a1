namespace ValraLin.Validation
{
    /// <summary>How serious a validation problem is (the int of ValidationItem.Severity).</summary>
    public static class Severity
    {
        public const int Error = 0;
        public const int Warning = 1;

        public static string ToString(int severity)
        {
            return severity == Warning ? "Warning" : "Error";
        }
    }

    /// <summary>The same values as <see cref="Severity"/>.</summary>
    public static class ValidationState
    {
        public const int Error = Severity.Error;
        public const int Warning = Severity.Warning;
    }
}
