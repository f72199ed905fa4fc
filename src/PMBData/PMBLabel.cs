/*
 * Represents one node of a label tree. It holds a level, a name, a checked flag, and a color and
 * GUID kept as boxed values. It also has a list of child labels that is created on first read.
 * There is no validation, and disposal calls an empty Dispose(Boolean).
 */
using System;
using System.Collections.Generic;

namespace Qualeno.DataSource.PMBData
{
    #region PMBLabel

    public sealed class PMBLabel : IPMBLabel, IDisposable
    {
        #region Private Fields
        private UInt32 m_Level;
        private String m_LabelName;
        /// <summary>
        /// Typed as ValueType, so any boxed struct can be stored. Readers must cast it to the
        /// concrete type, and it is null until set.
        /// </summary>
        private ValueType m_LabelColor;
        private Boolean m_IsChecked;
        private ValueType m_LabelGUID;
        private IList<IPMBLabel> m_ChildLabelList;
        #endregion

        #region Constructors

        public PMBLabel()
        {
            this.m_Level = 0;
            this.m_LabelName = null;
            this.m_LabelColor = null;
            this.m_IsChecked = false;
            this.m_LabelGUID = null;
            this.m_ChildLabelList = null;
        }

        #endregion

        #region Public Properties

        public UInt32 Level
        {
            get { return m_Level; }
            set { m_Level = value; }
        }

        public String LabelName
        {
            get { return m_LabelName; }
            set { m_LabelName = value; }
        }

        public ValueType LabelColor
        {
            get { return m_LabelColor; }
            set { m_LabelColor = value; }
        }

        public Boolean IsChecked
        {
            get { return m_IsChecked; }
            set { m_IsChecked = value; }
        }

        public ValueType LabelGUID
        {
            get { return m_LabelGUID; }
            set { m_LabelGUID = value; }
        }

        /// <summary>
        /// The list is created empty on the first get, so this never returns null. With no setter,
        /// children are added through the returned list. The child Level is not set here.
        /// </summary>
        public IList<IPMBLabel> ChildLabelList
        {
            get
            {
                if (m_ChildLabelList == null)
                {
                    m_ChildLabelList = new List<IPMBLabel>();
                }
                return m_ChildLabelList;
            }
        }
        #endregion
        //Implement IDisposable
        protected void Dispose(Boolean disposing)
        {
        }

        /// <summary>
        /// Child labels in ChildLabelList are left as they are. This only reaches the empty
        /// Dispose(Boolean) and SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    #endregion
}
