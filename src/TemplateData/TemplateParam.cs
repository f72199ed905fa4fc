/*
 * Immutable bundle of the language, category file, template folder and the two schema settings,
 * all fixed by the constructor and exposed through read-only properties. Dispose(bool) is an empty
 * hook, and Dispose() calls it and suppresses finalization.
 */
using System;
namespace Qualeno.DataSource.TemplateData
{
    /// <summary>
    /// 模板参数
    /// </summary>
    public class TemplateParam : IDisposable
    {
        private string m_Language;

        private string m_CategoryFile;
        private string m_TemplateFolder;
        private string m_CategorySchema;
        private string m_TemplateSchema;

        /// <summary>
        /// Arguments are stored as given, without null or path checks; the order is language,
        /// category file, template folder, category schema, template schema.
        /// </summary>
        public TemplateParam(string Laguage, string CategoryFile, string TemplateFolder, string CategorySchema, string TemplateSchema)
        {
            m_Language = Laguage;
            m_CategoryFile = CategoryFile;
            m_TemplateFolder = TemplateFolder;
            m_CategorySchema = CategorySchema;
            m_TemplateSchema = TemplateSchema;
        }
        /// <summary>
        /// 语言
        /// </summary>
        public string Laguage { get { return m_Language; } }

        /// <summary>
        /// 分类文件
        /// </summary>
        public string CategoryFile { get { return m_CategoryFile; } }

        /// <summary>
        /// 模板文件夹
        /// </summary>
        public string TemplateFolder { get { return m_TemplateFolder; } }

        /// <summary>
        /// 分类架构
        /// </summary>
        public string CategorySchema { get { return m_CategorySchema; } }

        /// <summary>
        /// 模板架构
        /// </summary>
        public string TemplateSchema { get { return m_TemplateSchema; } }

        /// <summary>
        /// Nothing to release: every field is a string.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #region IDisposable 成员

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
