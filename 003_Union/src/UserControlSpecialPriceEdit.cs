namespace Union
{
    using System.Data.SqlClient;
    using System.Windows.Forms;
}
