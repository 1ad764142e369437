// Editor for a data-block setting typed as text (hex pairs, as FormMain's tip asks).
namespace ItemSetCtrlLibrary
{
    public class BlockValueSetCtrl : ItemSetCtrl
    {
        public BlockValueSetCtrl(string currentValue, string defaultValue)
            : base(currentValue, defaultValue)
        {
        }
    }
}
