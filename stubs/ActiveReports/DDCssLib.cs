// Stand-in of the GrapeCity ActiveReports style sheet (plain, not the product): named CSS-like rules.
using System.Collections.Generic;

namespace DDCssLib
{
	public class StyleSheetRule
	{
		public StyleSheetRule(string style, string name) : this(style, name, null) { }
		public StyleSheetRule(string style, string name, string baseName) { Style = style; Name = name; BaseName = baseName; }
		public string Style { get; }
		public string Name { get; }
		public string BaseName { get; }
	}

	public class StyleSheet
	{
		readonly Dictionary<string, StyleSheetRule> rules = new Dictionary<string, StyleSheetRule>();
		public void Add(StyleSheetRule rule) { rules[rule.Name] = rule; }
		public StyleSheetRule this[string name] => rules.TryGetValue(name, out var r) ? r : null;
	}
}
