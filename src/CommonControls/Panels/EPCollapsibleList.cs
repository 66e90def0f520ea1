using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALSADEX.CommonControls.Panels
{
    /// <summary>
    /// A list of sections. Collapsed, it shows every section's header top to bottom by priority;
    /// expanded, it shows one section's header with its body filling the rest.
    /// </summary>
    public class EPCollapsibleList : Panel
    {
        #region Data
        private List<EpCollapsibleListItem> m_Items = new List<EpCollapsibleListItem>();
        private EpCollapsibleListItem m_ExpandedItem;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the open section; null when the list is collapsed.
        /// </summary>
        public EpCollapsibleListItem ExpandedItem
        {
            get { return this.m_ExpandedItem; }
            set
            {
                this.m_ExpandedItem = value;
                this.UpdateView();
            }
        }

        /// <summary>
        /// Gets the position of the open section in the list; -1 when none is open.
        /// </summary>
        public int ExpandedIndex
        {
            get { return this.m_Items.IndexOf(this.m_ExpandedItem); }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Adds a section after every section of the same or a lower priority.
        /// </summary>
        public void Add(EpCollapsibleListItem item)
        {
            int index = this.m_Items.FindIndex(x => x.Priority > item.Priority);
            this.m_Items.Insert(index < 0 ? this.m_Items.Count : index, item);
            item.Header.Click += new EventHandler(this.Header_Click);
            this.Controls.Add(item.Header);
            this.Controls.Add(item.Body);
            this.UpdateView();
        }

        /// <summary>
        /// Removes a section; removing the open section collapses the list.
        /// </summary>
        public void Remove(EpCollapsibleListItem item)
        {
            if (this.m_Items.Remove(item))
            {
                item.Header.Click -= new EventHandler(this.Header_Click);
                this.Controls.Remove(item.Header);
                this.Controls.Remove(item.Body);
                if (this.m_ExpandedItem == item)
                {
                    this.m_ExpandedItem = null;
                }
                this.UpdateView();
            }
        }

        /// <summary>
        /// Gets whether a section with the given id is in the list.
        /// </summary>
        public bool Contains(string id)
        {
            EpCollapsibleListItem item;
            return this.TryGetObject(id, out item);
        }

        /// <summary>
        /// Finds the section with the given id.
        /// </summary>
        /// <returns>False when no section has that id.</returns>
        public bool TryGetObject(string id, out EpCollapsibleListItem item)
        {
            item = this.m_Items.Find(x => x.Tag == id);
            return item != null;
        }

        /// <summary>
        /// Closes the open section, showing every header again.
        /// </summary>
        public void Collapse()
        {
            this.ExpandedItem = null;
        }
        #endregion

        #region Layout
        private void Header_Click(object sender, EventArgs e)
        {
            EpCollapsibleListItem item = this.m_Items.Find(x => x.Header == sender);
            if (item.IsClickable)
            {
                this.ExpandedItem = item;
            }
        }

        /// <summary>
        /// Collapsed, every header shows; expanded, only the open section's.
        /// </summary>
        private bool IsHeaderShown(EpCollapsibleListItem item)
        {
            return this.m_ExpandedItem == null || this.m_ExpandedItem == item;
        }

        /// <summary>
        /// Shows the headers and the body that the state calls for, then lays them out.
        /// </summary>
        private void UpdateView()
        {
            foreach (EpCollapsibleListItem item in this.m_Items)
            {
                item.Header.Visible = this.IsHeaderShown(item);
                item.Body.Visible = this.m_ExpandedItem == item;
            }
            this.PerformLayout();
        }

        /// <summary>
        /// Stacks the shown headers from the top and lets the open body fill the rest.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int top = 0;
            foreach (EpCollapsibleListItem item in this.m_Items)
            {
                if (this.IsHeaderShown(item))
                {
                    item.Header.SetBounds(0, top, this.ClientSize.Width, item.Header.Height);
                    top += item.Header.Height;
                }
            }
            if (this.m_ExpandedItem != null)
            {
                this.m_ExpandedItem.Body.SetBounds(0, top, this.ClientSize.Width, Math.Max(0, this.ClientSize.Height - top));
            }
        }
        #endregion
    }
}
