/*
 * Exercises ImageTableAdapter against the test database: reading every row, the queries filtered
 * by location, storing a large image, and the Update and Delete overloads that compare original
 * values. Every test instance takes its own pair of location ids from a static counter. Because of
 * this, the rows that other tests insert do not match its filters.
 */
using System;
using System.Data;
using System.Linq;
using Tourist.DataSet1TableAdapters;
using Xunit;

namespace Tourist.Tests
{
    public class ImageTableAdapterTests
    {
        /// <summary>
        /// This counter is shared by all instances, and each new instance advances it by two.
        /// </summary>
        private static int next = 1000;
        private readonly ImageTableAdapter adapter = new ImageTableAdapter();
        /// <summary>
        /// The first instance gets 1002 and uses 1002 and 1003 (location and location + 1). The
        /// next one gets 1004 and 1005.
        /// </summary>
        private readonly int location = next += 2;

        public ImageTableAdapterTests()
        {
            StandIn.Use(StandIn.ConnectionString);
        }

        /// <summary>
        /// Skips rows marked Deleted, because reading their values throws. Returns the Name of each
        /// remaining row in table order.
        /// </summary>
        private string[] Names(DataSet1.ImageDataTable table)
        {
            return table.Where(r => r.RowState != DataRowState.Deleted).Select(r => (string)r["Name"]).ToArray();
        }

        [Fact]
        public void Fill_and_GetData_return_every_row()
        {
            adapter.Insert(null, location, "a", "a.png", null, 1, null);
            adapter.Insert(null, location + 1, "b", "b.png", null, 2, null);
            DataSet1.ImageDataTable table = new DataSet1.ImageDataTable();
            int count = adapter.Fill(table);
            Assert.Equal(count, table.Rows.Count);
            Assert.Equal(Names(table), Names(adapter.GetData()));
            // The table holds other tests' rows too, so only rows at this test's location or above
            // are compared. For a null idLocation, as int? gives null, and comparing null is
            // false.
            Assert.Equal(new[] { "a", "b" }, table.Where(r => r["idLocation"] as int? >= location).Select(r => (string)r["Name"]));
        }

        [Fact]
        public void The_location_queries_return_the_rows_of_one_location()
        {
            adapter.Insert(null, location, "a", "a.png", null, 1, null);
            adapter.Insert(null, location + 1, "b", "b.png", null, 1, null);
            adapter.Insert(null, location, "c", "c.png", null, 1, null);
            DataSet1.ImageDataTable fillBy = new DataSet1.ImageDataTable(), fillByimageLocation = new DataSet1.ImageDataTable();
            // Both Fill queries return the count for one location: rows a and c, but not b, which
            // sits at location + 1.
            Assert.Equal(2, adapter.FillBy(fillBy, location));
            Assert.Equal(2, adapter.FillByimageLocation(fillByimageLocation, location));
            // All four location queries must give the same rows.
            foreach (DataSet1.ImageDataTable table in new[] { fillBy, fillByimageLocation, adapter.GetDataBy1(location), adapter.GetDataBy(location) })
            {
                Assert.Equal(new[] { "a", "c" }, Names(table));
            }
        }

        [Fact]
        public void Insert_stores_a_100_KB_image_byte_for_byte()
        {
            // 100 × 1024 = 102,400 random bytes, so any truncated or altered byte fails the
            // comparison.
            byte[] img = new byte[100 * 1024];
            new Random().NextBytes(img);
            Assert.Equal(1, adapter.Insert(null, location, "ann@example.com", "/tmp/a.png", null, 100, img));
            DataSet1.ImageRow row = adapter.GetDataBy(location).Single();
            Assert.Equal(img, (byte[])row["img"]);
            // A null argument is stored as DBNull.
            Assert.Equal(DBNull.Value, row["idUser"]);
            Assert.Equal(100, row["Volume"]);
        }

        [Fact]
        public void Update_changes_only_rows_that_still_hold_their_original_values()
        {
            adapter.Insert(null, location, "a", "a.png", null, 1, null);
            adapter.Insert(null, location, "b", "b.png", null, 2, null);
            DataSet1.ImageDataTable table = adapter.GetDataBy(location);
            int a = (int)table.First()["idimage"];
            // The trailing arguments are the original values. The original Name "stale" does not
            // match the stored "a", so no row changes.
            Assert.Equal(0, adapter.Update(null, location, "a2", "a.png", 5, 1, null, a, null, location, "stale", "a.png", null, 1));
            // The same call with the true original values changes one row and sets Size to 5.
            Assert.Equal(1, adapter.Update(null, location, "a2", "a.png", 5, 1, null, a, null, location, "a", "a.png", null, 1));
            table = adapter.GetDataBy(location);
            table.First()["Name"] = "a3";
            table.Last().Delete();
            DataSet1.ImageRow added = (DataSet1.ImageRow)table.NewRow();
            added["idLocation"] = location;
            added["Name"] = "c";
            table.Rows.Add(added);
            // One modified, one deleted and one added row, so 3 rows are affected.
            Assert.Equal(3, adapter.Update(table));
            // The added row gets its generated id back, and it is larger than the first row's.
            Assert.True((int)added["idimage"] > a);
            Assert.Equal(new[] { "a3", "c" }, Names(adapter.GetDataBy(location)));
            Assert.Equal(5, adapter.GetDataBy(location).First()["Size"]);
        }

        [Fact]
        public void Delete_removes_the_row_that_still_holds_its_original_values()
        {
            adapter.Insert(null, location, "a", "a.png", null, 1, null);
            int id = (int)adapter.GetDataBy(location).Single()["idimage"];
            // A stale original Name matches nothing, so 0 rows are deleted.
            Assert.Equal(0, adapter.Delete(id, null, location, "stale", "a.png", null, 1));
            Assert.Equal(1, adapter.Delete(id, null, location, "a", "a.png", null, 1));
            Assert.Empty(adapter.GetDataBy(location));
        }
    }
}
