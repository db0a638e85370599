using System;

namespace ZalneVio.PrintLibrary
{
    /// <summary>打印单类名</summary>
    public class BarTitleAttribute : Attribute
    {
    }
}
