/*
 * Keeps INotifyPropertyChanged subscribers in a private delegate and lets subclasses raise
 * notifications whose QualenoPropertyChangedArgs also carry the new value. Dispose(bool) is an
 * empty hook for subclasses; Dispose() calls it with true and then suppresses finalization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Qualeno.DataSource
{
    /// <summary>
    /// Base for data objects that report changes through INotifyPropertyChanged with a
    /// QualenoPropertyChangedArgs that also carries the new value.
    /// </summary>
    public class PropertyChanged : INotifyPropertyChanged, IDisposable
    {
        private PropertyChangedEventHandler m_PropertyChanged;
        public PropertyChanged()
        {
        }
        #region INotifyPropertyChanged 成员

        /// <summary>
        /// Explicit implementation, so handlers attach only through an INotifyPropertyChanged
        /// reference; adding and removing go through Delegate.Combine and Delegate.Remove on
        /// m_PropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value);
            }
            remove
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value);
            }
        }

        #endregion
        protected virtual void Fire_PropertyChanged(string Key, object Value)
        {
            // No event arguments are built when nobody has subscribed.
            if (null != m_PropertyChanged)
            {

                QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs(Key);
                e.Value = Value;
                m_PropertyChanged(this, e);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
