// Stand-in for the Janus GridEX control: a saved grid layout. LayoutString is a small XML text
// that may list the grid's columns and column sets; GridEX reads it when the layout is given
// to its DesignTimeLayout. The format (see README, "Janus Windows Forms controls"):
//   <GridEXLayoutData><RootTable>
//     <Column Key="Start" Caption="Start" Visible="True" Width="60" />   (any number, in order)
//     <ColumnSet Caption="..." />                                         (any number)
//   </RootTable></GridEXLayoutData>
// Only Key is required. Elements the grid does not know (GroupCondition, ...) are ignored.
namespace Janus.Windows.GridEX
{
    public class GridEXLayout
    {
        public string LayoutString { get; set; }
    }
}
