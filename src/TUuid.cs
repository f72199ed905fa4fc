using System;

namespace Qualeno.DataSource
{
    /// <summary>
    /// Identifier of one data object: the text of a new Guid, made when the TUuid is created.
    /// </summary>
    public sealed class TUuid : IDisposable
    {
        private readonly string m_Uuid;

        public TUuid()
        {
            m_Uuid = Guid.NewGuid().ToString();
        }

        public string Uuid
        {
            get { return m_Uuid; }
        }

        /// <summary>
        /// Holds no resources; kept for the owners that dispose it.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
