// Stand-in for the host program's results grid: its leads, shown as rows.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public class ResultGrid : DataGridView
    {
        private readonly BindingSource source = new BindingSource();

        public List<Lead> Datas
        {
            get => (List<Lead>)source.DataSource;
            set { source.DataSource = value; DataSource = source; }
        }

        public void AddData(Lead lead)
        {
            source.Add(lead);
        }
    }
}
