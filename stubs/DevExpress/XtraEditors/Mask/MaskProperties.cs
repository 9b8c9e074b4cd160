// Stand-in for DevExpress.XtraEditors.Mask: the mask settings a TextEdit reads to type its EditValue.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskProperties()
        {
            EditMask = "";
        }

        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool SaveLiteral { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
