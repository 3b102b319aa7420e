/*
 * For each exported, non-abstract IPlugin type, the host creates an instance, sets MachType from
 * the optional second argument, initializes it and prints its metadata. It then adds every entry's
 * TabPage to a docked TabControl and runs the form. Application.Run blocks until the form closes,
 * so one form appears per plug-in, in the order the types are exported.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Interface;

namespace PluginHost
{
    /// <summary>
    /// A minimal host: loads a plug-in assembly, shows each IPlugin's tab pages in a form, and
    /// calls Dispose when the form closes.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: PluginHost <plug-in assembly> [machine type]");
                return 1;
            }
            Assembly assembly = Assembly.LoadFrom(args[0]);
            foreach (Type type in assembly.GetExportedTypes())
            {
                // Interfaces count as abstract, so this also skips IPlugin itself and any derived
                // interface. Activator.CreateInstance needs a public parameterless constructor.
                if (type.IsAbstract || !typeof(IPlugin).IsAssignableFrom(type))
                    continue;
                IPlugin plugin = (IPlugin)Activator.CreateInstance(type);
                // With no second argument, MachType is set to the empty string, not left null.
                plugin.MachType = args.Length > 1 ? args[1] : "";
                plugin.Initialize();
                Console.WriteLine("Name: " + plugin.Name);
                Console.WriteLine("Description: " + plugin.Description);
                Console.WriteLine("Author: " + plugin.Author);
                Console.WriteLine("Version: " + plugin.Version);

                Form form = new Form();
                form.Text = plugin.Name + " " + plugin.Version;
                TabControl tabs = new TabControl();
                tabs.Dock = DockStyle.Fill;
                foreach (AvailableUserControll entry in plugin.MyUserControll)
                {
                    Console.WriteLine("Tab: " + entry.MyText);
                    tabs.TabPages.Add(entry.MyUserControll);
                }
                form.Controls.Add(tabs);
                // Dispose runs as soon as the form closes, so the plug-in removes its entries
                // before the next plug-in's form opens.
                form.FormClosed += delegate { plugin.Dispose(); };
                Application.Run(form);
            }
            return 0;
        }
    }
}
