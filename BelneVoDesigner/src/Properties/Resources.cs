using System.Drawing;

namespace BelneVo.Designer.Properties
{
    /// <summary>
    /// The designer's images. The art is missing, so each is a blank 16x16 placeholder.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap ActualSizeHS { get { return Blank(); } }
        internal static Bitmap AddTableHS { get { return Blank(); } }
        internal static Bitmap DataContainer_MoveNextHS { get { return Blank(); } }
        internal static Bitmap DataContainer_NewRecordHS { get { return Blank(); } }
        internal static Bitmap DoubleRightArrowHS { get { return Blank(); } }
        internal static Bitmap EditTableHS { get { return Blank(); } }
        internal static Bitmap FilterBuilderMode { get { return Blank(); } }
        internal static Bitmap HighlightHS { get { return Blank(); } }
        internal static Bitmap HtmlBalanceBracesHS { get { return Blank(); } }
        internal static Bitmap InsertTabControlHS { get { return Blank(); } }
        internal static Bitmap LabeledField { get { return Blank(); } }
        internal static Bitmap List_BulletsHS { get { return Blank(); } }
        internal static Bitmap MultipleField { get { return Blank(); } }
        internal static Bitmap NavBack { get { return Blank(); } }
        internal static Bitmap NavForward { get { return Blank(); } }
        internal static Bitmap NewDocumentHS { get { return Blank(); } }
        internal static Bitmap PauseHS { get { return Blank(); } }
        internal static Bitmap PlayHS { get { return Blank(); } }
        internal static Bitmap PointerHS { get { return Blank(); } }
        internal static Bitmap RecordHS { get { return Blank(); } }
        internal static Bitmap RefreshDocViewHS { get { return Blank(); } }
        internal static Bitmap RepeatHS { get { return Blank(); } }
        internal static Bitmap RulerHS { get { return Blank(); } }
        internal static Bitmap SingleField { get { return Blank(); } }
        internal static Bitmap StopHS { get { return Blank(); } }
        internal static Bitmap WarningHS { get { return Blank(); } }
        internal static Bitmap XMLFileHS { get { return Blank(); } }
        internal static Bitmap XMLFileHS1 { get { return Blank(); } }
        internal static Bitmap _1264181446_page_white_add { get { return Blank(); } }
        internal static Bitmap _1264190271_input_mouse { get { return Blank(); } }
        internal static Bitmap _1264193884_editinput { get { return Blank(); } }
        internal static Bitmap _1282894216_zoom_selection { get { return Blank(); } }
        internal static Bitmap _1286549612_filter { get { return Blank(); } }
        internal static Bitmap _1286887265_highlight { get { return Blank(); } }
        internal static Bitmap match2 { get { return Blank(); } }
        internal static Bitmap openHS { get { return Blank(); } }
        internal static Bitmap openHS1 { get { return Blank(); } }
        internal static Bitmap saveHS { get { return Blank(); } }
        internal static Bitmap saw_blade2 { get { return Blank(); } }
    }
}
