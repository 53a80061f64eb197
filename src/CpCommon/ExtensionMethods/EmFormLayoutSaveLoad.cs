/*
 * Saves and restores the location, size and visibility of a control tree as tab-separated
 * "<Layout>" text lines. SaveLayout walks the visible controls, builds a "/"-joined path of names
 * for each, and writes one line per control whose whole name chain is named. LoadLayoutFromLines
 * parses those lines, resolves each path with FindControl from the given control, and applies the
 * three values to any control found. Lines whose path matches nothing are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using System.Windows.Forms;
using System.IO;
using System.Drawing;

using CpTesterPlatform.CpCommon.Utilities.ExtensionMethods;

namespace CpCommon.ExtensionMethods
{
    public static class EmFormLayoutSaveLoad
    {
        /// <summary>
        /// Returns an empty string when NonNullAny rejects the name, so FindControl never compares
        /// against null.
        /// </summary>
        static string GetNameEx(this Control control)
        {
            if (control.Name.NonNullAny())
                return control.Name;
            else
                return "";
        }

        public static IEnumerable<string> GetHierarchicalControlNames(this Control control, bool topDown = true)
        {
            var names =
                from c in control.CollectAncestors(true)
                select c.GetNameEx();

            // With topDown set, the order CollectAncestors yields is reversed; with it cleared,
            // that order is kept.
            return topDown ? names.Reverse() : names;
        }

        /// <summary>
        /// Example: names Main, panel1, button1 joined with "/" give "Main/panel1/button1".
        /// </summary>
        public static string GetHierarchicalName(this Control control, bool topDown = true, string separator = "/")
        {
            return string.Join(separator, control.GetHierarchicalControlNames(topDown: topDown));
        }

        public static string SaveLayout(this Control control)
        {
            // ToArray walks the tree once. A control hidden at save time gets no line, so
            // LoadLayout leaves it untouched.
            var visibleControls =
                (from c in control.CollectChildren(includeParent: true)
                 where c.Visible
                 select c).ToArray();

            var controlsWithPaths =
                from c in visibleControls
                let path = c.GetHierarchicalName(true, "/")
                select new { w = c, path = path };

            // A chain with any unnamed control would give an empty path segment, so its line is
            // dropped. Point and Size print as "{X=10,Y=20}" and "{Width=100,Height=30}", which
            // LoadLayoutFromLines strips back to digits.
            var layoutLines =
                from a in controlsWithPaths
                let allNamed = a.w.GetHierarchicalControlNames().All(n => n.NonNullAny())
                let line = String.Format("<Layout>\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                    a.path,
                    a.w.Location,
                    a.w.Size,
                    a.w.Visible,
                    a.w.GetType(),
                    a.w.Name)
                select new { Valid = allNamed, WindowInfo = line };

            return string.Join("\r\n", layoutLines.Where(q => q.Valid).Select(q => q.WindowInfo));
        }

        public static void SaveLayout(this Control control, string layoutFilePath)
        {
            File.WriteAllText(layoutFilePath, control.SaveLayout());
        }

        /// <summary>
        /// Recursive. The first element must equal start's own name, then the search descends into
        /// the direct child named by the next element. It returns null on an empty path, a mismatch
        /// or a missing child. Example: "Main/panel1/button1" from Main finds panel1, then button1.
        /// With duplicate sibling names, the first match wins.
        /// </summary>
        static Control FindControl(Control start, IEnumerable<string> path)
        {
            if (start == null || path.IsNullOrEmpty())
                return null;

            var s = path.First();

            if (start.GetNameEx() == s)
            {
                if (path.Count() == 1)
                    return start;
            }
            else
                return null;

            var next =
                (from c in start.Controls.Cast<Control>()
                 where c.GetNameEx() == path.Skip(1).FirstOrDefault()
                 select c).FirstOrDefault();

            var rest = FindControl(next, path.Skip(1));
            return rest;
        }
        /// <summary>
        /// Splitting on '/' must stay in step with the separator SaveLayout writes.
        /// </summary>
        static Control FindControl(Control start, string path)
        {
            var p = path.Split('/');
            return FindControl(start, p);
        }

        public static void LoadLayout(this Control control, string layoutFilePath)
        {
            // A missing file leaves the current layout unchanged.
            if (!File.Exists(layoutFilePath))
                return;

            control.LoadLayoutFromLines(File.ReadAllLines(layoutFilePath));
        }

        public static void LoadLayoutFromLines(this Control control, IEnumerable<string> lines)
        {
            // Token positions follow SaveLayout: 0 tag, 1 path, 2 location, 3 size, 4 visible, 5
            // type, 6 name. The regex removes braces, letters and '=', turning "{X=10,Y=20}" into
            // "10,20". A malformed number or boolean throws from Parse once the query is
            // enumerated.
            var layouts =
                from line in lines
                where line.StartsWith("<Layout>")
                let tokens = line.Split('\t')
                let aline =
                    from a in new[] { new { line, tokens = tokens } }
                    let locationStr = Regex.Replace(a.tokens[2], @"[\{\}a-zA-Z=]", "").Split(',')
                    let location = new Point(Int32.Parse(locationStr[0]), Int32.Parse(locationStr[1]))
                    let sizeStr = Regex.Replace(a.tokens[3], @"[\{\}a-zA-Z=]", "").Split(',')
                    let size = new Size(Int32.Parse(sizeStr[0]), Int32.Parse(sizeStr[1]))
                    let visibleStr = a.tokens[4]
                    let visible = Boolean.Parse(visibleStr)
                    let type = a.tokens[5]
                    let name = a.tokens[6]
                    let path = a.tokens[1]
                    select new { path, location, size, visible, type, name }
                select aline.First();

            // Enumerating the query here is what runs the parsing above; lines are applied in file
            // order.
            layouts.ForEach(i =>
                {
                    var w = FindControl(control, i.path);
                    if (w != null)
                    {
                        w.Location = i.location;
                        w.Size = i.size;
                        w.Visible = i.visible;
                    }
                });
        }
    }
}
