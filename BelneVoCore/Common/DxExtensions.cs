using System;
using DevExpress.XtraEditors;

namespace BelneVo.Core.Common
{
    public static class DxExtensions
    {
        /// <summary>
        /// Adds the text as a new last line and scrolls to it.
        /// </summary>
        public static void AppendLine(this MemoEdit edit, string text)
        {
            edit.AppendText(text + Environment.NewLine);
        }
    }
}
