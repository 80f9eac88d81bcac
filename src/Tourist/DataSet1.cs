/*
 * Defines a typed DataSet whose constructor creates and adds three tables, Image, location and
 * location_recommendation, each of which builds its own columns and primary key in code. Each
 * table overrides GetRowType and NewRowFromBuilder, so rows made by NewRow, or added when a data
 * adapter fills the table, are its own row class rather than a plain DataRow. The adapters in
 * DataSet1TableAdapters fill the location and location_recommendation tables. In this file only
 * locationRow exposes a typed column.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace Tourist
{
    [DesignerCategory("code")]
    public partial class DataSet1 : DataSet
    {
        public DataSet1()
        {
            DataSetName = "DataSet1";
            Tables.Add(new ImageDataTable());
            Tables.Add(new locationDataTable());
            Tables.Add(new location_recommendationDataTable());
        }

        public partial class ImageDataTable : TypedTableBase<ImageRow>
        {
            public ImageDataTable()
            {
                TableName = "Image";
                DataColumn columnidimage = Columns.Add("idimage", typeof(int));
                columnidimage.AutoIncrement = true;
                // With seed -1 and step -1, rows created in this table get idimage -1, then -2,
                // then -3, so locally added keys are negative.
                columnidimage.AutoIncrementSeed = -1;
                columnidimage.AutoIncrementStep = -1;
                Columns.Add("idUser", typeof(int));
                Columns.Add("idLocation", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("Masir", typeof(string));
                Columns.Add("Size", typeof(int));
                Columns.Add("Volume", typeof(int));
                Columns.Add("img", typeof(byte[]));
                // Making idimage the primary key also makes it unique and non-null, so adding a
                // second row with the same idimage throws a ConstraintException.
                PrimaryKey = new DataColumn[] { columnidimage };
            }

            protected override Type GetRowType()
            {
                return typeof(ImageRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow calls this, so every row the table creates is an ImageRow, which
                // TypedTableBase<ImageRow> relies on when it casts rows during enumeration.
                return new ImageRow(builder);
            }
        }

        public partial class ImageRow : DataRow
        {
            internal ImageRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public partial class locationDataTable : TypedTableBase<locationRow>
        {
            public locationDataTable()
            {
                TableName = "location";
                // Columns.Add returns the new column, so idLocation is created and made the key in
                // one step.
                PrimaryKey = new DataColumn[] { Columns.Add("idLocation", typeof(int)) };
                Columns.Add("Country", typeof(string));
            }

            protected override Type GetRowType()
            {
                return typeof(locationRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new locationRow(builder);
            }
        }

        public partial class locationRow : DataRow
        {
            internal locationRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string Country
            {
                // The cast throws InvalidCastException when Country holds DBNull, because the
                // column allows nulls.
                get { return (string)this["Country"]; }
            }
        }

        public partial class location_recommendationDataTable : TypedTableBase<location_recommendationRow>
        {
            public location_recommendationDataTable()
            {
                TableName = "location_recommendation";
                PrimaryKey = new DataColumn[] { Columns.Add("idRecommendation", typeof(int)) };
                Columns.Add("Title", typeof(string));
                Columns.Add("Recommendation", typeof(string));
                Columns.Add("idLocation", typeof(int));
            }

            protected override Type GetRowType()
            {
                return typeof(location_recommendationRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new location_recommendationRow(builder);
            }
        }

        public partial class location_recommendationRow : DataRow
        {
            internal location_recommendationRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
