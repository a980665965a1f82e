/*
 * Checks that each {Binding} in the views names a public member of the view model it binds to.
 * Pages pairs views with view models, taking the page views from the AddPage calls in
 * MainViewModel.cs and the windows from the Windows table. FirstMember splits a binding's text
 * into its first path member and flags. The test loads the built program's metadata, parses each
 * view's XAML outside any template, and gathers every fault before asserting, so one run reports
 * all of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// WPF does not run here, so the views' bindings are checked against the built ProEditor.exe, read with
    /// MetadataLoadContext against the .NET Framework 4.8 reference assemblies.
    /// </summary>
    public class ViewBindingTests
    {
        // The windows and their DataContext: a dialog's own view model, or the pages' view models that open the window.
        // The device pages come from AddPage.
        private static readonly Dictionary<string, string[]> Windows = new Dictionary<string, string[]>
        {
            ["MainWindow"] = new[] { "MainViewModel" },
            ["K30OpticalAdvanced"] = new[] { "K30OpticalAdvancedVM" },
            ["K50ProTouchDispAnalogPickAdvanced"] = new[] { "K50ProTouchDispAnalogPickAdvancedVM" },
            ["TL70ProSelectAdvancedSettings"] = new[] { "TL70ProSelectAdvancedSettingsVM" },
            ["K100DispProViews.K100DispProAdvancedSettings"] = new[] { "K100DispProAdvancedSettingsVM" },
            ["S100ProViews.S100ProAdvancedSettings"] = new[] { "S100ProAdvancedSettingsVM" },
            ["SD50ProViews.SD50ProAdvancedSettings"] = new[] { "SD50ProAdvancedSettingsVM" },
            ["K50ProTouchDispAnalogPwmPfmAdvanced"] = new[] { "K50ProTouchDispAnalogPwmPfmAdvancedVM" },
            ["Views.K50ProTouchDispAnalogOutputAdvanced"] = new[] { "K50ProTouchDispAnalogOutputAdvancedVM" },
            ["WiringDGWindow"] = new[] { "K100DispProVM", "K50ProSelectVM", "K50ProTouchDispAnalogOutputVM", "K50ProTouchDispAnalogPwmPfmVM",
                "S100ProVM", "SD50ProVM", "TL100DayLightVM", "TL100ProVM", "TL50Usb3SegVM", "WLR95ProVM" },
            ["AppUpdateWindow"] = new[] { "AppUpdateVM" },
            ["Views.K50TouchAdvanced"] = new[] { "K50TouchAdvancedVM", "K50OpticalAdvancedVM" },
            ["Views.K50TouchAudibleBaseAdvanced"] = new[] { "K50TouchAudibleBaseAdvancedVM" },
        };

        private static readonly string Src = ProEditorConfigFileTests.RepoPath("src");

        // Each view that AddPage gives a view model: "K50Anim" or "TL100ProViews.TL100ProcessVisControl" to its
        // view model's name.
        private static IEnumerable<(string View, string VM)> Pages()
        {
            string main = File.ReadAllText(Path.Combine(Src, "ViewModels", "MainViewModel.cs"));
            // Each match is one AddPage call ending a line. Group 1 is the view model's class and
            // group 2 is the view factory's body, which the lazy match with Singleline lets span
            // several lines. Each "new X()" inside that body is one view; for example, "() => new
            // K50Anim()" with K50AnimVM yields ("K50Anim", "K50AnimVM").
            foreach (Match page in Regex.Matches(main, @"AddPage\(\d+, name => new (\w+)\(name\), \(\) => (.*?)\);\s*$", RegexOptions.Multiline | RegexOptions.Singleline))
                foreach (Match view in Regex.Matches(page.Groups[2].Value, @"new ([\w.]+)\(\)"))
                    yield return (view.Groups[1].Value, page.Groups[1].Value);
            // A window listed with several view models yields one pair per view model, so its
            // bindings are checked against each of them.
            foreach (KeyValuePair<string, string[]> window in Windows)
                foreach (string vm in window.Value)
                    yield return (window.Key, vm);
        }

        // A {Binding} path's first member, whether that is the whole path, and whether the binding names its own
        // source (ElementName and the like); null for a path that starts at the DataContext itself.
        private static string FirstMember(string binding, out bool whole, out bool ownSource)
        {
            List<string> args = new List<string>();
            int depth = 0, start = 0;
            // Splits only on commas outside braces, so " Path=A.B, Converter={StaticResource C}"
            // becomes "Path=A.B" and "Converter={StaticResource C}", with the nested markup kept
            // whole.
            for (int i = 0; i < binding.Length; i++)
            {
                if (binding[i] == '{') depth++;
                else if (binding[i] == '}') depth--;
                else if (binding[i] == ',' && depth == 0)
                {
                    args.Add(binding.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            args.Add(binding.Substring(start).Trim());
            ownSource = args.Any(a => Regex.IsMatch(a, @"^(ElementName|RelativeSource|Source)\s*="));
            // The path is the first non-empty argument without '=' once any "Path=" prefix is
            // stripped, which covers both the positional and the named form.
            string path = args.Select(a => a.StartsWith("Path=") ? a.Substring(5) : a).FirstOrDefault(a => a.Length > 0 && !a.Contains('='));
            // Only a single identifier counts as whole: "Save" does, while "A.B" and "Items[0]" do
            // not.
            whole = path != null && Regex.IsMatch(path, @"^\w+$");
            // Returns null for no path, for "." and for an attached-property path starting with
            // "(". Otherwise it returns the leading word: "A.B" gives "A" and "Items[0]" gives
            // "Items".
            return path == null || path == "." || path.StartsWith("(") ? null : Regex.Match(path, @"^\w+").Value;
        }

        [Fact]
        public void EveryBindingOfAViewNamesAPublicMemberOfItsViewModel()
        {
            string refs = typeof(ViewBindingTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "Net48ReferenceAssemblies").Value;
            Dictionary<string, string> paths = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // The reference assemblies are entered first, and TryAdd keeps them from being
            // replaced by a same-named dll in the build output, whose ProEditor.exe is added too.
            foreach (string file in Directory.GetFiles(refs, "*.dll").Concat(Directory.GetFiles(Path.Combine(refs, "Facades"), "*.dll")))
                paths[Path.GetFileNameWithoutExtension(file)] = file;
            foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll").Append(Path.Combine(AppContext.BaseDirectory, "ProEditor.exe")))
                paths.TryAdd(Path.GetFileNameWithoutExtension(file), file);
            using MetadataLoadContext context = new MetadataLoadContext(new PathAssemblyResolver(paths.Values), "mscorlib");
            Assembly proEditor = context.LoadFromAssemblyPath(paths["ProEditor"]);
            // ICommand is resolved inside the same context, so the IsAssignableFrom check compares
            // types from one load context.
            Type command = context.LoadFromAssemblyName("System").GetType("System.Windows.Input.ICommand", true);

            // XAML files are keyed by their x:Class, which is how "ProEditor." plus a view name
            // finds them.
            Dictionary<string, string> xamlOfClass = Directory.GetFiles(Src, "*.xaml", SearchOption.AllDirectories)
                .ToDictionary(f => (string)XDocument.Load(f).Root.Attribute(XName.Get("Class", "http://schemas.microsoft.com/winfx/2006/xaml")), f => f);
            List<string> faults = new List<string>();
            int checkedBindings = 0;
            foreach ((string view, string vmName) in Pages())
            {
                Type vm = proEditor.GetType("ProEditor.ViewModels." + vmName, true);
                Assert.True(xamlOfClass.TryGetValue("ProEditor." + view, out string xaml), view + " has no XAML");
                // Templates bind their items, not the view model.
                foreach (XElement element in XDocument.Load(xaml).Descendants().Where(e => !e.Ancestors().Any(a => a.Name.LocalName.EndsWith("Template"))))
                {
                    // An attribute counts only when its whole value is {Binding ...}; group 1 is
                    // the text after "Binding".
                    IEnumerable<(string Name, string Binding)> bindings = element.Attributes()
                        .Select(a => (a.Name.LocalName, Match: Regex.Match(a.Value, @"^\{Binding\b(.*)\}$", RegexOptions.Singleline)))
                        .Where(a => a.Match.Success).Select(a => (a.LocalName, a.Match.Groups[1].Value));
                    // Element-syntax bindings with a Path have their attributes rebuilt into
                    // "Name=value" arguments. They are reported under the parent element's name,
                    // for example a "Button.Command" property element, so the Command check below
                    // still applies.
                    if (element.Name.LocalName == "Binding" && element.Attribute("Path") != null)
                        bindings = bindings.Append((element.Parent.Name.LocalName, string.Join(",", element.Attributes().Select(a => a.Name.LocalName + "=" + a.Value))));
                    foreach ((string attribute, string binding) in bindings)
                    {
                        string member = FirstMember(binding, out bool whole, out bool ownSource);
                        // Bindings to the DataContext itself, or with their own source, cannot be
                        // checked against the view model.
                        if (member == null || ownSource)
                            continue;
                        checkedBindings++;
                        // FlattenHierarchy with both Instance and Static also finds members
                        // inherited from base view models.
                        MemberInfo found = vm.GetMember(member, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy).FirstOrDefault();
                        // A binding to a Command attribute whose path is a single member must
                        // reach a property whose type is an ICommand.
                        if (found == null)
                            faults.Add($"{view} ({vmName}): {attribute}=\"{{Binding{binding}}}\" names no public member");
                        else if (attribute.EndsWith("Command") && whole && !(found is PropertyInfo p && command.IsAssignableFrom(p.PropertyType)))
                            faults.Add($"{view} ({vmName}): {attribute} is bound to {member}, which is no ICommand property");
                    }
                }
            }
            // Guards against regexes that match nothing, which would leave the fault list empty
            // and pass.
            Assert.True(checkedBindings > 0);
            Assert.Empty(faults);
        }
    }
}
