/*
 * Stores descriptive data for one file: its name, a comment, a date-time kept as text, a longitude
 * and latitude, and a map datum. Every property is a plain get/set over its field, with no
 * validation. Disposal calls an empty Dispose(Boolean) and suppresses finalization.
 */
using System;

namespace Qualeno.DataSource.PMBData
{
    #region PMBInfo

    public sealed class PMBInfo : IPMBInfo, IDisposable
    {
        #region Private Fields
        private String m_FileName;
        private String m_Comment;
        private String m_DateTime;
        private Double m_Longitude;
        private Double m_Latitude;
        private String m_MapDatum;
        #endregion

        #region Constructors

        public PMBInfo()
        {
            m_FileName = null;
            m_Comment = null;
            m_DateTime = null;
            // Both coordinates start at -1.0, and getters return that value until a setter runs.
            m_Longitude = -1.0;
            m_Latitude = -1.0;
            m_MapDatum = null;
        }

        #endregion

        #region Public Properties

        public String FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        public String Comment
        {
            get { return m_Comment; }
            set { m_Comment = value; }
        }

        /// <summary>
        /// Holds text, not a System.DateTime. Inside this class the simple name DateTime resolves
        /// to this property, so the System type needs its full name here.
        /// </summary>
        public String DateTime
        {
            get { return m_DateTime; }
            set { m_DateTime = value; }
        }

        public Double Longitude
        {
            get { return m_Longitude; }
            set { m_Longitude = value; }
        }

        public Double Latitude
        {
            get { return m_Latitude; }
            set { m_Latitude = value; }
        }

        public String MapDatum
        {
            get { return m_MapDatum; }
            set { m_MapDatum = value; }
        }
        #endregion
        //Implement IDisposable
        protected void Dispose(Boolean disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    #endregion
}
