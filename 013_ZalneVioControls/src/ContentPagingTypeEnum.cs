/*
 * Names the three layouts a paging content control can use (horizontal, vertical or both) and
 * gives each many alias names that share its underlying value.
 */
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public enum ContentPagingTypeEnum
    {
        /// <summary>
        /// 横向
        /// </summary>
        Horizontal,
        /// <summary>
        /// 纵向
        /// </summary>
        Vertical,
        /// <summary>
        /// 横纵向
        /// </summary>
        HorizontalVertical,

        // Other names the controls use for the same layouts.
        Level = Horizontal, LeftRight = Horizontal, From_Left = Horizontal, HorizontalPaging = Horizontal,
        Transverse = Horizontal, Row = Horizontal,
        VerticalPaging = Vertical, V = Vertical, VerticalScroll = Vertical, ScrollY = Vertical, ScrollBar = Vertical,
        List = Vertical, Column = Vertical, From_Top = Vertical, Single = Vertical, Left = Vertical, NoPaging = Vertical,
        /// <summary>
        /// Default holds Vertical's value 1, while default(ContentPagingTypeEnum) and an unset
        /// field are 0, which is Horizontal.
        /// </summary>
        Default = Vertical,
        Both = HorizontalVertical, LevelAndVertical = HorizontalVertical, Grid = HorizontalVertical, Table = HorizontalVertical,
        Matrix = HorizontalVertical, All = HorizontalVertical, PagingTypeAll = HorizontalVertical, Auto = HorizontalVertical,
        Fixed = HorizontalVertical, Standard = HorizontalVertical, Button = HorizontalVertical, PageButton = HorizontalVertical,
        /// <summary>
        /// Each alias equals its target, so a switch cannot list an alias and its target as
        /// separate cases, and ToString may print either name.
        /// </summary>
        ArabicNumerals = HorizontalVertical, View = HorizontalVertical, None = HorizontalVertical
    }
}
