/*
 * An observable list of categories that owns its items: Dispose disposes every category it holds
 * and then empties itself, following the Dispose(bool) pattern.
 */
namespace Qualeno.DataSource.TemplateData
{
    using System;
    using System.Collections.ObjectModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    [DefaultMember("Item")]
    public partial class CategoryCollection : ObservableCollection<ICategory>, IDisposable
    {
        public CategoryCollection()
        {
        }

        /// <summary>
        /// Disposes each category held here, then empties the collection.
        /// </summary>
        private void ReleaseManagedResources()
        {
            foreach (ICategory category in this)
            {
                category.Dispose();
            }
            this.Clear();
        }

        private void ReleaseUnmanagedResources()
        {
        }

        /// <summary>
        /// With disposing false only the unmanaged step runs, and it does nothing, so the
        /// categories are left undisposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ReleaseManagedResources();
            }
            else
            {
                this.ReleaseUnmanagedResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Called only after all cleanup has run, so finalization is suppressed for this
            // object.
            GC.SuppressFinalize(this);
        }
    }
}
