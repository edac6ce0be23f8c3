/*
 * Adds file-selection settings to the preview base but shows no dialog itself, which leaves that
 * to derived classes. The string settings are normalised so that reading them never yields null.
 * The numeric settings are stored as given, without range checks.
 */
using System;

namespace RALNEZO.Windows.Forms.CommonDialogs
{
    /// <summary>
    /// Summary description for FileDialog.
    /// </summary>
    using Wrapper;
    /// <summary>
    /// Being abstract, this class can only be used through a derived dialog, which also inherits
    /// Image and the preview flags.
    /// </summary>
    public abstract class FileDialog : PreviewCommonDialog
    {
        bool m_showProgressive = true;
        bool m_showMultiPage = true;
        bool m_noChangeDirectory = false;
        /// <summary>
        /// All string fields start empty rather than null, matching what their properties enforce.
        /// </summary>
        string m_title = "";
        string m_fileName = "";
        string m_fileTitle = "";
        /// <summary>
        /// FilterIndex, PageNumber and ProgressivePasses take any int; nothing here checks them
        /// against a filter list, page count or pass count.
        /// </summary>
        int m_filterIndex = 0;
        string m_initialDirectory = "";
        int m_pageNumber = 1;
        int m_progressivePasses = 1;

        public FileDialog()
        {
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool ShowProgressive
        {
            get { return m_showProgressive; }
            set { m_showProgressive = value; }
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool ShowMultiPage
        {
            get { return m_showMultiPage; }
            set { m_showMultiPage = value; }
        }

        /// <summary>
        /// Bool value
        /// </summary>
        public bool NoChangeDirectory
        {
            get { return m_noChangeDirectory; }
            set { m_noChangeDirectory = value; }
        }

        /// <summary>
        /// String value
        /// </summary>
        public String Title
        {
            // The getter replaces a null field with an empty string before returning it, so
            // callers can use the result without a null check.
            get 
            {
                if (this.m_title == null)
                {
                    this.m_title = "";
                }
                return m_title;
            }
           
            // A null assignment is stored as an empty string; for example, Title = null followed
            // by Title.Length gives 0.
            set
            {
                if (value == null)
                {
                    value = "";
                }
                m_title = value;
            }
            
        }

        /// <summary>
        /// String value
        /// </summary>
        public String FileName
        {
            // Same rule as Title: null is stored as empty, and the getter below repairs a null
            // field on read.
            set 
            {
                if (value == null)
                {
                    value = "";
                }
                m_fileName = value; 
            }

            get 
            {
                if (this.m_fileName == null)
                {
                    this.m_fileName = "";
                }
                return this.m_fileName; 
            }
			
        }

        /// <summary>
        /// String value
        /// </summary>
        public String FileTitle
        {
            // Null becomes an empty string in both directions, as with Title and FileName.
            set
            {
                if (value == null)
                {
                    value = "";
                }
                m_fileTitle = value;
            }

            get 
            {
                if (this.m_fileTitle == null)
                {
                    this.m_fileTitle = "";
                }

                return m_fileTitle; 
            }
            
        }

        /// <summary>
        /// Integer value
        /// </summary>
        public int FilterIndex
        {
            get { return m_filterIndex; }
            set 
            {
                m_filterIndex = value; 
            }
        }

        /// <summary>
        /// String value
        /// </summary>
        public string InitialDirectory
        {
            // Null is stored as an empty string, so reading never returns null.
            set
            {
                if (value == null)
                {
                    value = "";
                }
                m_initialDirectory = value;
            }

            get 
            {
                if (this.m_initialDirectory == null)
                {
                    this.m_initialDirectory = "";
                }
                return this.m_initialDirectory; 
            }
            
        }

        /// <summary>
        /// Integer value
        /// </summary>
        public int PageNumber
        {
            get { return m_pageNumber; }
            set { m_pageNumber = value; }
        }

        /// <summary>
        /// Integer value
        /// </summary>
        public int ProgressivePasses
        {
            get { return m_progressivePasses; }
            set { m_progressivePasses = value; }
        }
    }
}
