// STAND-IN, not part of the library: the client application owns the real services manager.
// This replacement does that part for example/ and tests/: its log writes each line to the
// console, its help manager writes the topic it is asked to show, and its events manager raises
// CurrentStatusChanged when the caller sets a new overall status.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALSADEX.Common;
using TALSADEX.LayoutControls;
using TALSADEX.ServicesCommon;
using TALSADEX.ServicesCommon.Managers;

namespace TALSADEX.Stubs
{
    /// <summary>
    /// Stand-in for the client application's services manager.
    /// </summary>
    public class StubServicesManager : IServicesManager
    {
        /// <summary>
        /// Creates the manager with nothing registered or installed.
        /// </summary>
        public StubServicesManager()
        {
            this.Log = new ConsoleLog();
            this.EventsManager = new StubEventsManager();
            this.HelpManager = new ConsoleHelpManager();
            this.UIViewRegistry = new UIViewRegistry();
            this.InstalledComponents = new HashSet<string>();
        }

        /// <summary>Gets the log, which writes to the console.</summary>
        public ILog Log { get; private set; }

        /// <summary>Gets the events manager, whose overall status the caller sets.</summary>
        public StubEventsManager EventsManager { get; private set; }

        IEventsManager IServicesManager.EventsManager
        {
            get { return this.EventsManager; }
        }

        /// <summary>Gets the help manager, which writes the topic to the console.</summary>
        public IHelpManager HelpManager { get; private set; }

        /// <summary>Gets the registry of views.</summary>
        public UIViewRegistry UIViewRegistry { get; private set; }

        /// <summary>Gets the ids of the installed components.</summary>
        public HashSet<string> InstalledComponents { get; private set; }

        /// <summary>Gets whether the id is among <see cref="InstalledComponents"/>.</summary>
        public bool IsComponentInstalled(string id)
        {
            return this.InstalledComponents.Contains(id);
        }
    }

    /// <summary>
    /// A log that writes each line to the console with its type.
    /// </summary>
    public class ConsoleLog : ILog
    {
        /// <summary>Writes an Info line.</summary>
        public void WriteLine(string message)
        {
            this.WriteLine(message, LogMessageType.Info);
        }

        /// <summary>Writes a line of the given type.</summary>
        public void WriteLine(string message, LogMessageType type)
        {
            Console.WriteLine("[{0}] {1}", type, message);
        }
    }

    /// <summary>
    /// A help manager that writes the topic it is asked to show to the console.
    /// </summary>
    public class ConsoleHelpManager : IHelpManager
    {
        /// <summary>Writes the topic.</summary>
        public void DisplayHelp(string topic)
        {
            Console.WriteLine("Help topic: {0}", topic);
        }
    }

    /// <summary>
    /// An events manager whose overall status the caller sets.
    /// </summary>
    public class StubEventsManager : IEventsManager
    {
        /// <summary>Raised each time the caller sets the overall status.</summary>
        public event EventHandler CurrentStatusChanged;

        /// <summary>Gets the overall status.</summary>
        public IComponentStatus OverallStatusItem { get; private set; }

        /// <summary>Sets the overall status and raises <see cref="CurrentStatusChanged"/>.</summary>
        public void SetOverallStatus(IComponentStatus status)
        {
            this.OverallStatusItem = status;
            if (this.CurrentStatusChanged != null)
            {
                this.CurrentStatusChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A component status with a type and a title.
    /// </summary>
    public class StubComponentStatus : IComponentStatus
    {
        /// <summary>Creates the status.</summary>
        public StubComponentStatus(ComponentStatusType type, string title)
        {
            this.Type = type;
            this.Status = new StatusInfo { Title = title };
        }

        /// <summary>Gets the kind of the status.</summary>
        public ComponentStatusType Type { get; private set; }

        /// <summary>Gets what the status shows.</summary>
        public StatusInfo Status { get; private set; }
    }

    /// <summary>
    /// An overview section whose body is an <see cref="EPFootControl"/>.
    /// </summary>
    public class StubOverview : UIViewBase, IOverviewItem
    {
        /// <summary>Creates a clickable section with an empty foot control as its body.</summary>
        public StubOverview(string id, string title, int priority)
        {
            this.Id = id;
            this.Title = title;
            this.Priority = priority;
            this.IsClickable = true;
            this.HelpTopic = id;
            this.Control = new EPFootControl();
        }

        /// <summary>Gets the section's id.</summary>
        public string Id { get; private set; }

        /// <summary>Gets the section's title.</summary>
        public string Title { get; private set; }

        /// <summary>Gets the section's priority.</summary>
        public int Priority { get; private set; }

        /// <summary>Gets or sets whether a click on the header opens the section.</summary>
        public bool IsClickable { get; set; }

        /// <summary>Gets or sets the section's help topic.</summary>
        public string HelpTopic { get; set; }

        /// <summary>Gets the section's body.</summary>
        public Control Control { get; private set; }
    }
}
