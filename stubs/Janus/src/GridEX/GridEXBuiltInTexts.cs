// Stand-in for the Janus GridEX control: the texts the grid shows by itself, set per kind.
using System.Collections.Generic;

namespace Janus.Windows.GridEX
{
    public class GridEXBuiltInTexts
    {
        private readonly Dictionary<GridEXBuiltInText, string> texts = new Dictionary<GridEXBuiltInText, string>();

        public string this[GridEXBuiltInText text]
        {
            get { string value; return texts.TryGetValue(text, out value) ? value : ""; }
            set { texts[text] = value; }
        }
    }
}
