/*
 * Declares three wizard handler delegates for before navigation, after navigation and validation,
 * each with its own argument type.
 */
namespace ValraLin.Forms.Wizard
{
    public delegate void WizardBeforeNavigation(object sender, WizardBeforeNavigationEventArgs e);

    public delegate void WizardAfterNavigation(object sender, WizardAfterNavigationEventArgs e);

    public delegate void WizardValidation(object sender, WizardValidationEventArgs e);
}
