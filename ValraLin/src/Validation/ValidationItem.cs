/*
 * Holds one validation result: a raw message, a severity number, an HTML-style tooltip built from
 * both, and optionally the editor control and prompt label it concerns. The tooltip is computed
 * only in the constructors that take a message, so later changes to Message or Severity leave
 * Tooltip unchanged unless it is set as well.
 */
namespace ValraLin.Validation
{
    using System.Windows.Forms;

    using Infragistics.Win.Misc;

    public class ValidationItem
    {
        string message;
        string tooltip;
        int severity;

        Control editor;
        UltraLabel prompt;

        public ValidationItem()
        {
            message = string.Empty;
            tooltip = string.Empty;
            // The parameterless form leaves message and tooltip empty, so FormatToolTip never runs
            // for it.
            severity = 1;
            editor = null;
            prompt = null;
        }

        public ValidationItem(string message, int severity)
        {
            this.message = message;
            tooltip = FormatToolTip(severity, message);
            this.severity = severity;
            editor = null;
            prompt = null;
        }

        /// <summary>An error (Severity.Error) with the given message.</summary>
        public ValidationItem(string message) : this(message, Validation.Severity.Error) { }

        public ValidationItem(string message, int severity, Control editor, UltraLabel prompt)
        {
            this.message = message;
            tooltip = FormatToolTip(severity, message);
            this.severity = severity;
            this.editor = editor;
            this.prompt = prompt;
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public string Tooltip
        {
            get { return tooltip; }
            set { tooltip = value; }
        }

        public int Severity
        {
            get { return severity; }
            set { severity = value; }
        }

        public Control Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        public UltraLabel Prompt
        {
            get { return prompt; }
            set { prompt = value; }
        }

        /// <summary>
        /// Builds an &lt;error&gt; element with a bold, underlined heading that names the severity,
        /// followed by the HTML-encoded message, so that &lt; or &amp; in the message display as
        /// text rather than markup. Severity is namespace-qualified because inside this class the
        /// bare name means the property.
        /// </summary>
        public static string FormatToolTip(int severity, string message)
        {
            // use span to text print message in html/xml syntax
            var toolTip = "<error>" +
                          "<span style=\"font-weight:bold; text-decoration:underline;\">Validation " + Validation.Severity.ToString(severity) + "!<br/></span>" +
                          "<span style=\"font-weight:normal; text-decoration:none;\">" + System.Net.WebUtility.HtmlEncode(message) + "</span>" +
                          "<br/></error>";

            return toolTip;
        }
    }
}
