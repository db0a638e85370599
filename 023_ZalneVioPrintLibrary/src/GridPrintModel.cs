namespace ZalneVio.PrintLibrary
{
    /// <summary>打印单模型-表格</summary>
    public class GridPrintModel : BasePrintModel
    {
    }
}
