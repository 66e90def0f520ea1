using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using TALSADEX.Common.Helpers;
using TALSADEX.ServicesCommon;
using TALSADEX.Stubs;

namespace TALSADEX.LayoutControls.Tests
{
    /// <summary>
    /// Registers a fresh stand-in services manager for each test, as the application does, and
    /// reads what it writes to the console.
    /// </summary>
    public abstract class LayoutTestBase
    {
        protected StubServicesManager Services;
        private TextWriter m_OldOut;
        private StringWriter m_Console;
        private Form m_Form;

        [SetUp]
        public void RegisterServices()
        {
            this.Services = new StubServicesManager();
            ServicesCommonManagerFacade.SetServicesManager(this.Services);
            OfflineModeHelper.SetOfflineMode(false, null);
            this.m_OldOut = Console.Out;
            this.m_Console = new StringWriter();
            Console.SetOut(this.m_Console);
        }

        [TearDown]
        public void CloseForm()
        {
            Console.SetOut(this.m_OldOut);
            if (this.m_Form != null)
            {
                this.m_Form.Dispose();
                this.m_Form = null;
            }
        }

        /// <summary>What the services manager wrote to the console so far.</summary>
        protected string ConsoleText
        {
            get { return this.m_Console.ToString(); }
        }

        /// <summary>Puts the control on a form, as the example does, and shows it.</summary>
        protected T Show<T>(T control) where T : Control
        {
            this.m_Form = new Form();
            this.m_Form.Size = new System.Drawing.Size(900, 640);
            control.Dock = DockStyle.Fill;
            this.m_Form.Controls.Add(control);
            this.m_Form.Show();
            Application.DoEvents();
            return control;
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>Reads one pixel of the control as it paints itself.</summary>
        protected static System.Drawing.Color Pixel(Control control, int x, int y)
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new System.Drawing.Rectangle(System.Drawing.Point.Empty, control.Size));
                return bitmap.GetPixel(x, y);
            }
        }

        /// <summary>Clicks a control as the mouse would.</summary>
        protected static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                           .Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
