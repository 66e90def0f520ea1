/*
 * Starts a demo window that shows the main navigation layout with two overview sections. It first
 * registers a services manager through the facade, then gives each overview a "Refresh" foot
 * button and registers its id with that manager. The "--hybrid" argument picks the hybrid layout,
 * which receives the form's handle. Without it, the plain layout is used and also gets two menu
 * items and version and server info. The overall status is set last, just before the message loop
 * starts.
 */
using System;
using System.Windows.Forms;
using TALSADEX.CommonControls;
using TALSADEX.LayoutControls;
using TALSADEX.ServicesCommon;
using TALSADEX.Stubs;

namespace TALSADEX.LayoutControls.Example
{
    /// <summary>
    /// Does the client application's part: registers a services manager (the stand-in from
    /// stubs/) and shows the main navigation frame on a form.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            StubServicesManager services = new StubServicesManager();
            ServicesCommonManagerFacade.SetServicesManager(services);

            Form form = new Form();
            form.Text = "TALSADEX.LayoutControls example";
            form.Size = new System.Drawing.Size(900, 640);

            StubOverview[] overviews =
            {
                new StubOverview("Status", "Status", 1),
                new StubOverview("Reports", "Reports", 2)
            };
            foreach (StubOverview overview in overviews)
            {
                EPButton footButton = new EPButton();
                footButton.Text = "Refresh";
                // The lambda captures this local, so each button prints the id of its own
                // overview.
                string id = overview.Id;
                footButton.Click += (s, e) => Console.WriteLine("Refresh " + id);
                ((EPFootControl)overview.Control).AddFootButton(footButton);
                services.UIViewRegistry.Register(overview);
                services.InstalledComponents.Add(overview.Id);
            }

            // Matches only an exact, case-sensitive "--hybrid" argument; IndexOf returns -1 when
            // it is absent.
            if (Array.IndexOf(args, "--hybrid") >= 0)
            {
                EPMainNavigationLayoutHybrid layout = new EPMainNavigationLayoutHybrid();
                layout.Dock = DockStyle.Fill;
                form.Controls.Add(layout);
                // Reading form.Handle makes the form create its window if it has none yet.
                layout.ParentHandle = form.Handle;
                foreach (StubOverview overview in overviews)
                {
                    layout.AddItem(overview);
                }
            }
            else
            {
                EPMainNavigationLayout layout = new EPMainNavigationLayout();
                layout.Dock = DockStyle.Fill;
                form.Controls.Add(layout);
                layout.AddMenuItem(new MenuItem("Settings", (s, e) => Console.WriteLine("Settings clicked")));
                layout.AddMenuItem(new MenuItem("Backup", (s, e) => Console.WriteLine("Backup clicked")));
                foreach (StubOverview overview in overviews)
                {
                    layout.AddItem(overview);
                }
                layout.SetGeneralInfo("1.0.0", new ServerInfo { IPAddress = "localhost", ConnectionStatus = "Connected" });
            }

            services.EventsManager.SetOverallStatus(new StubComponentStatus(ComponentStatusType.Ok_HasLogs, "All components are running"));
            Application.Run(form);
        }
    }
}
