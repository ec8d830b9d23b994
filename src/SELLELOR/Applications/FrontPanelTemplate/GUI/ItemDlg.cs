using SELLELOR.Applications.MainDialog.Application;
using SELLELOR.Data.DeviceInfoData.ValueObject;

namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    /// <summary>
    /// Adds or edits one item of an item-list control (InputDlg in the modes ADD_ITEM and
    /// EDIT_ITEM). INDEX_ITEM is the column of the item in the dialog's item grid.
    /// </summary>
    public class ItemDlg : InputDlg
    {
        public const int INDEX_ITEM = 1;

        public ItemDlg(DeviceSettingsValue deviceSetting)
            : base(null)
        {
        }
    }
}
