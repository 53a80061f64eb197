using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CpTesterPlatform.CpCommon.Utilities.ExtensionMethods
{
    public static class EmCommon
    {
        /// <summary>
        /// True when the string is neither null nor empty.
        /// </summary>
        public static bool NonNullAny(this string text)
        {
            return !string.IsNullOrEmpty(text);
        }

        public static bool IsNullOrEmpty<T>(this IEnumerable<T> items)
        {
            return items == null || !items.Any();
        }

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>
        /// The control and its parents, nearest first, up to the top-level control.
        /// </summary>
        public static IEnumerable<Control> CollectAncestors(this Control control, bool includeSelf)
        {
            for (var c = includeSelf ? control : control.Parent; c != null; c = c.Parent)
                yield return c;
        }

        /// <summary>
        /// Every control below this one, each before its own children.
        /// </summary>
        public static IEnumerable<Control> CollectChildren(this Control control, bool includeParent)
        {
            if (includeParent)
                yield return control;
            foreach (Control child in control.Controls)
                foreach (var c in child.CollectChildren(true))
                    yield return c;
        }

        /// <summary>
        /// Runs the action on the control's UI thread, waiting for it to finish.
        /// </summary>
        public static void Do(this Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
