/*
 * Loads rows of dbo.location_recommendation into a typed table, either for one location or for all
 * of them. The SqlDataAdapter and its single @idLocation parameter are made on first use. FillBy1
 * sets that parameter, clears the table if ClearBeforeFill is set, and then fills it.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;

namespace Tourist.DataSet1TableAdapters
{
    [DesignerCategory("code")]
    public class location_recommendationTableAdapter : Component
    {
        private SqlDataAdapter _adapter;

        public location_recommendationTableAdapter()
        {
            ClearBeforeFill = true;
        }

        private SqlDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    // When @idLocation is NULL, the first condition holds for every row, so all
                    // recommendations come back; otherwise only rows whose idLocation equals it
                    // are returned.
                    _adapter = new SqlDataAdapter("SELECT idRecommendation, Title, Recommendation, idLocation FROM dbo.location_recommendation WHERE (@idLocation IS NULL) OR (idLocation = @idLocation)", Tourist.Properties.Settings.Default.TouristConnectionString);
                    _adapter.SelectCommand.Parameters.Add("@idLocation", System.Data.SqlDbType.Int);
                    DataTableMapping tableMapping = _adapter.TableMappings.Add("Table", "location_recommendation");
                    tableMapping.ColumnMappings.Add("idRecommendation", "idRecommendation");
                    tableMapping.ColumnMappings.Add("Title", "Title");
                    tableMapping.ColumnMappings.Add("Recommendation", "Recommendation");
                    tableMapping.ColumnMappings.Add("idLocation", "idLocation");
                }
                return _adapter;
            }
        }

        public bool ClearBeforeFill { get; set; }

        public virtual int FillBy1(DataSet1.location_recommendationDataTable dataTable, int? idLocation)
        {
            // Null becomes DBNull.Value because SqlClient does not send a parameter whose Value is
            // null. For example, idLocation 3 loads only the rows for location 3, and null loads
            // every row.
            Adapter.SelectCommand.Parameters[0].Value = idLocation.HasValue ? (object)idLocation.Value : DBNull.Value;
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return Adapter.Fill(dataTable);
        }
    }
}
