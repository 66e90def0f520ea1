/*
 * Provides a footer bar whose button panel starts with a back button and grows as callers add
 * buttons, and keeps an accessibility list in step with those buttons. InitAccessibleList creates
 * the list once, hooks its RefreshNeeded event to the base handler, and registers the panel
 * followed by every EPButton it holds. AddFootButton and RemoveButton always change the panel, but
 * change the list and raise a refresh only after the list exists. Buttons added earlier are picked
 * up from the panel when InitAccessibleList runs.
 */
using TALSADEX.Common.Helpers;
using TALSADEX.CommonControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALSADEX.LayoutControls
{
    public class EPFootControl : EPUserControl
    {
        public EPFootControl()
        {
            InitializeComponent();
            this.AccessibleType = AccessibleType.Vertical;

        }
        
        public override void InitAccessibleList()
        {
            if (AccessibleList == null)
            {
                AccessibleList = new AccessibleList();
                this.AccessibleList.RefreshNeeded += base.RefreshNeededHandler;
            }
            // The panel goes in as a vertical entry ahead of its buttons, so the buttons follow it
            // in the list.
            this.AccessibleList.Add(new AccessibleControl(footButtonsPanel, AccessibleType.Vertical, null));
            // Only EPButton children are registered, and that includes the back button. Any other
            // control in the panel is skipped.
            foreach (var control in footButtonsPanel.Controls)
            {
                if (control is EPButton)
                {
                    this.AccessibleList.Add(new AccessibleControl(control as EPButton, 
                                                                           AccessibleType.Children, 
                                                                           null));
                }
            }
            
        }

        /// <summary>
        /// Adds a foot button.
        /// </summary>
        /// <param name="button">The button.</param>
        public void AddFootButton(EPButton button)
        {
            footButtonsPanel.Controls.Add(button);
            button.Dock = DockStyle.Right;

            // With no list yet, the button only joins the panel, and the loop in
            // InitAccessibleList adds it later.
            if (this.AccessibleList != null)
            {
                this.AccessibleList.Add(new AccessibleControl(button, AccessibleType.Children, null));
                RefreshNeededHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Removes the button.
        /// </summary>
        /// <param name="button">The button.</param>
        public void RemoveButton(EPButton button)
        {
            // The Contains check turns removing a button that is not in the panel into a no-op.
            if (footButtonsPanel.Controls.Contains(button))
            {
                footButtonsPanel.Controls.Remove(button);
            }

            if (this.AccessibleList != null)
            {
                // The entry is found by its InnerControl reference. A missing entry is tolerated,
                // and the refresh below is still raised.
                var accessibleControl = AccessibleList.Find(x => x.InnerControl == button);
                if (accessibleControl != null)
                {
                    AccessibleList.Remove(accessibleControl);
                }

                RefreshNeededHandler(this, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Sets the back button click event.
        /// </summary>
        /// <param name="click_event">The click_event.</param>
        public void SetBackButton(EventHandler click_event)
        {
            // Each call adds another subscriber with +=, so calling this twice makes one click run
            // both handlers.
            this.backButton.Click += click_event;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel footButtonsPanel;
        private EPButton backButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPFootControl));
            this.footButtonsPanel = new System.Windows.Forms.Panel();
            this.backButton = new EPButton();
            this.footButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backButton)).BeginInit();
            this.SuspendLayout();
            // 
            // footButtonsPanel
            // 
            this.footButtonsPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.footButtonsPanel.Controls.Add(this.backButton);
            resources.ApplyResources(this.footButtonsPanel, "footButtonsPanel");
            this.footButtonsPanel.Name = "footButtonsPanel";
            // 
            // backButton
            // 
            resources.ApplyResources(this.backButton, "backButton");
            this.backButton.Name = "backButton";
            this.backButton.UseVisualStyleBackColor = true;
            // 
            // EPFootControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.footButtonsPanel);
            this.Name = "EPFootControl";
            this.footButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backButton)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        
    }
}
