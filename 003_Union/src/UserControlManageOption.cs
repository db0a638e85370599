/*
 * Declares a Windows Forms user control holding eleven combo boxes, named for options such as
 * protocol, language, scale type and character set, plus two bool flags and one int flag value.
 */
namespace Union
{
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public class UserControlManageOption : UserControl
    {
        private ComboBox comboCharacterSet;
        private ComboBox comboFlag;
        private ComboBox comboHostName;
        private ComboBox comboLanguage;
        private ComboBox comboProtocol;
        private ComboBox comboReDownload;
        private ComboBox comboSalesKey;
        private ComboBox comboScaleType;
        private ComboBox comboUploadToBackup;
        private ComboBox comboUploadToMP;
        private ComboBox comboUseFile;
        private bool iBrowse;
        private int iComboFlag;
        private bool iPortCheck;
    }
}
