namespace Union
{
    using System.Data.SqlClient;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
}
