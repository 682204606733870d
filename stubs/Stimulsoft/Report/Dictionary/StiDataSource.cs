// Stand-in for a data source of the Stimulsoft Reports dictionary: the name under which the data
// is registered (StiReport.RegData) and the columns a template shows, with their captions.
using System.Collections.Generic;

namespace Stimulsoft.Report.Dictionary
{
    internal class StiDataSource
    {
        public StiDataSource(string name)
        {
            Name = name;
            Columns = new List<string>();
            Captions = new List<string>();
        }

        public string Name { get; private set; }

        public List<string> Columns { get; private set; }

        public List<string> Captions { get; private set; }
    }
}
