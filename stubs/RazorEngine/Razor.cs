// Stand-in for the RazorEngine package: Razor.Parse renders the templates the site mails, which are
// HTML with @Model.Property (and @Model.Property.Property) expressions after an optional @model line.
// Expressions are read from the model by reflection and HTML-encoded, as Razor does.
using System;
using System.Net;
using System.Text.RegularExpressions;

namespace RazorEngine
{
    public static class Razor
    {
        public static string Parse<T>(string template, T model)
        {
            var body = Regex.Replace(template ?? "", @"^\s*@model\s+[^\r\n]*\r?\n?", "");
            body = Regex.Replace(body, @"@@", "\u0001");
            body = Regex.Replace(body, @"@\(?Model((?:\.\w+)+)\)?", match =>
            {
                object value = model;
                foreach (var name in match.Groups[1].Value.Trim('.').Split('.'))
                {
                    value = value?.GetType().GetProperty(name)?.GetValue(value);
                }

                return WebUtility.HtmlEncode(Convert.ToString(value));
            });
            return body.Replace("\u0001", "@");
        }
    }
}
