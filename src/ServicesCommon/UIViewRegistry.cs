using System;
using System.Collections.Generic;

namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// The registry of the application's views.
    /// </summary>
    public class UIViewRegistry
    {
        #region Data
        private List<UIViewBase> m_Views = new List<UIViewBase>();
        #endregion

        /// <summary>
        /// Registers a view.
        /// </summary>
        public void Register(UIViewBase view)
        {
            this.m_Views.Add(view);
        }

        /// <summary>
        /// Gets the registered views of the given type, in the order they were registered.
        /// </summary>
        public List<UIViewBase> GetObjectsByType(Type type)
        {
            return this.m_Views.FindAll(type.IsInstanceOfType);
        }
    }
}
