namespace Union
{
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
}
