/*
 * Declares a static class whose only member is an empty static constructor.
 */
using System.Collections.Concurrent;





using System.Windows;

using System.Windows.Controls;


using System.Windows.Markup;


namespace ShowMeTheXAML
{
    public static class XamlDictionary
    {
        static XamlDictionary()
        {
        }
	}
}
