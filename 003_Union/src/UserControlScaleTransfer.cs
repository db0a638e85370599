namespace Union
{
    using System.Data.SqlClient;
    using System.IO.Ports;
    using System.Windows.Forms;
}
