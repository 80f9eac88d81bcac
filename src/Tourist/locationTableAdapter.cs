/*
 * Loads every row of dbo.location into a DataSet1.locationDataTable, through a SqlDataAdapter
 * built on first use from the application's connection setting.
 */
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;

namespace Tourist.DataSet1TableAdapters
{
    [DesignerCategory("code")]
    public class locationTableAdapter : Component
    {
        private SqlDataAdapter _adapter;

        public locationTableAdapter()
        {
            ClearBeforeFill = true;
        }

        private SqlDataAdapter Adapter
        {
            get
            {
                // The adapter is built once per instance and reused by each later Fill.
                if (_adapter == null)
                {
                    _adapter = new SqlDataAdapter("SELECT idLocation, Country FROM dbo.location", Tourist.Properties.Settings.Default.TouristConnectionString);
                    // Maps Table, the adapter's default result name, to the location table, so
                    // Fill writes each column by name.
                    DataTableMapping tableMapping = _adapter.TableMappings.Add("Table", "location");
                    tableMapping.ColumnMappings.Add("idLocation", "idLocation");
                    tableMapping.ColumnMappings.Add("Country", "Country");
                }
                return _adapter;
            }
        }

        public bool ClearBeforeFill { get; set; }

        public virtual int Fill(DataSet1.locationDataTable dataTable)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // Returns the number of rows added or refreshed. With ClearBeforeFill false, a row
            // whose idLocation is already present is refreshed rather than duplicated.
            return Adapter.Fill(dataTable);
        }
    }
}
