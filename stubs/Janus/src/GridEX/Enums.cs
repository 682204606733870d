// Stand-in for the Janus GridEX control: the enumerations its callers name. Only the values the
// callers use are declared, plus the default where a property needs one.
namespace Janus.Windows.GridEX
{
    /// <summary>A yes/no setting that may also be left to the grid's default.</summary>
    public enum InheritableBoolean { Default, True, False }

    /// <summary>How the grid is fed: always from a list (a bound data source or its own rows).</summary>
    public enum BoundMode { Bound }

    /// <summary>Kind of a grid row.</summary>
    public enum RowType { Record, NewRecord }

    /// <summary>Editor of a column's cells.</summary>
    public enum EditType { TextBox, NoEdit, Combo, MultiColumnCombo }

    /// <summary>Comparison made by Find and by format conditions.</summary>
    public enum ConditionOperator { Equal }

    /// <summary>What Find and format conditions compare: the cell's value or its shown text.</summary>
    public enum ColumnCompareTarget { Value, Text }

    /// <summary>How rows are grouped on a column.</summary>
    public enum GroupInterval { Value }

    /// <summary>Texts the grid shows by itself.</summary>
    public enum GridEXBuiltInText { GroupByBoxInfo }

    /// <summary>Lines between cells.</summary>
    public enum GridLineStyle { Solid }

    /// <summary>Scroll bars the grid shows.</summary>
    public enum ScrollBars { Both, Vertical }

    /// <summary>How the focused cell is drawn.</summary>
    public enum FocusStyle { Solid }

    /// <summary>How selected rows look while the grid has no focus.</summary>
    public enum HideSelection { Highlight }

    /// <summary>Where the row for new records stands.</summary>
    public enum NewRowPosition { BottomRow }

    /// <summary>Alignment of a text.</summary>
    public enum TextAlignment { Near, Center }

    /// <summary>Searching by typing while the grid has the focus.</summary>
    public enum IncrementalSearchMode { StartsWith }

    /// <summary>What the Tab key does in the grid: move between cells, or on to the next control.</summary>
    public enum TabKeyBehavior { CellNavigation, ControlNavigation }

    /// <summary>Look of the grid.</summary>
    public enum VisualStyle { Office2007 }

    /// <summary>Look of the buttons of cell editors.</summary>
    public enum ButtonAppearance { Regular }

    /// <summary>Type of the value of a numeric edit box.</summary>
    public enum NumericEditValueType { Decimal, Int64 }
}
