using System.ComponentModel;

namespace Qualeno.DataSource
{
    /// <summary>
    /// PropertyChangedEventArgs that also carries the new value of the property named by the key.
    /// </summary>
    public class QualenoPropertyChangedArgs : PropertyChangedEventArgs
    {
        private object m_Value;

        public QualenoPropertyChangedArgs(string Key)
            : base(Key)
        {
        }

        /// <summary>
        /// The value sent with the notification.
        /// </summary>
        public object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
