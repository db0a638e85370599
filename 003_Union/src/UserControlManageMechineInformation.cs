/*
 * Holds state for a Windows Forms user control: checksum and error values, three enable flags, a
 * decimal weight, a DataTable created empty with the control, the time of construction, and a
 * static SerialPort shared by every instance.
 */
namespace Union
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public class UserControlManageMechineInformation : UserControl
    {
        private int charCheckSum;
        private string charError;
        private bool checkEnable;
        private bool checkSendEnable;
        private bool checkSettingEnable;
        private string charCheckSumString;
        private decimal CountWeight;
        private DataTable dt = new DataTable();
        private DateTime NowDate = DateTime.Now;
        private int plunoError;
        private static SerialPort sSerialPort;
    }
}
