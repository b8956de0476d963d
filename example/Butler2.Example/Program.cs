using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Butler2.Exceptions;
using Butler2.Model;
using Butler2.View;

namespace Butler2.Example
{
    /// <summary>
    /// Does the host program's part: feeds a configuration file to the models, or shows
    /// ProgramAlphaView in a window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The log
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// With a file, prints its write commands and its 26 lines; without, opens the alpha tab.
        /// </summary>
        /// <param name="args">The configuration file, or nothing.</param>
        /// <returns>0, or 1 when the configuration is refused.</returns>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length > 0)
            {
                return PrintConfiguration(args[0]);
            }

            ShowAlphaView();
            return 0;
        }

        private static int PrintConfiguration(string path)
        {
            log.Info("Read configuration " + path);
            var model = new ButlerConfigurationModel();
            try
            {
                model.Init(File.ReadAllLines(path));
            }
            catch (ButlerInitException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }

            PrintCommands(model.PrepareWriteCmd());
            foreach (var line in model.ToCmdString())
            {
                Console.WriteLine(line);
            }

            return 0;
        }

        private static void ShowAlphaView()
        {
            var pagers = new ProgramPagersModel();
            var view = new ProgramAlphaView { Dock = DockStyle.Fill, DataSource = pagers.ProgramAlphaModel };
            view.OnGroupPagingClicked += (sender, e) => Console.WriteLine("GroupEnabled: " + pagers.ProgramAlphaModel.GroupEnabled);
            var tabPage = new TabPage("Alpha");
            tabPage.Controls.Add(view);
            var tabControl = new TabControl { Dock = DockStyle.Fill };
            tabControl.TabPages.Add(tabPage);
            var form = new Form { Text = "Butler2", ClientSize = new System.Drawing.Size(680, 520) };
            form.Controls.Add(tabControl);
            form.FormClosed += (sender, e) => PrintCommands(pagers.PrepareWriteCmd(tabPage.ToString()));
            Application.Run(form);
        }

        /// <summary>
        /// Prints each command line without its "\n\r" ending.
        /// </summary>
        /// <param name="commands">The command lines.</param>
        private static void PrintCommands(IEnumerable<string> commands)
        {
            foreach (var line in commands)
            {
                Console.WriteLine(line.TrimEnd('\n', '\r'));
            }
        }
    }
}
