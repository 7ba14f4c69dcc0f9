using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using DataGrid = Pritelor.Next.Windows.Forms.DataGrid;

namespace Pritelor.Suite.Tests.Pritelor
{
    public class DataGridTests
    {
        /// <summary>A grid on a form shown, bound to a table as the screens bind theirs.</summary>
        public class GridProbe : MarshalByRefObject
        {
            private class ShownGrid : DataGrid
            {
                public void PaintNow()
                {
                    using (Bitmap bitmap = new Bitmap(Width, Height))
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                        OnPaint(new PaintEventArgs(graphics, ClientRectangle));
                }
            }

            private static ShownGrid Grid(Form form, DataTable table, bool readOnly)
            {
                ShownGrid grid = new ShownGrid();
                grid.Size = new Size(700, 300);
                grid.ReadOnly = readOnly;
                grid.AllowNewRow = false;
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = table;
                return grid;
            }

            /// <summary>The partners' search: a column swapped for a check box column, others taken out; the width the check box column shown gets.</summary>
            public int SwapColumns()
            {
                DataTable table = new DataTable();
                foreach (string column in new[] { "bpartner_id", "name", "activated", "code", "supplier_id", "usr_id" })
                    table.Columns.Add(column);
                table.Rows.Add("1", "Aceros", "1", "A1", "3", "4");
                Form form = new Form();
                ShownGrid grid = Grid(form, table, true);

                DataGridBoolColumn activated = new DataGridBoolColumn();
                activated.Width = -1;
                activated.MappingName = "activated";
                activated.TrueValue = "1";
                activated.FalseValue = "0";
                GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
                int index = columns.IndexOf(columns["activated"]);
                columns.Remove(columns["activated"]);
                grid.InsertColumnAt(activated, index);
                columns.Remove(columns["supplier_id"]);
                columns.Remove(columns["usr_id"]);
                grid.PaintNow();

                form.Close();
                return columns["activated"].Width;
            }

            /// <summary>The supplier's prices: a row added to the grid's empty table, then saved.</summary>
            public bool UpdateNewRow()
            {
                DataTable table = new DataTable();
                table.Columns.Add("product_id");
                table.Columns.Add("price");
                Form form = new Form();
                ShownGrid grid = Grid(form, table, false);
                grid.DataHelper = new global::Pritelor.Api.Database.DataHelper();
                table.Rows.Add("1", "12.50");
                grid.PaintNow();

                bool updated = grid.UpdateData();
                form.Close();
                return updated && table.Rows[0].RowState == DataRowState.Unchanged;
            }

            /// <summary>
            /// The payments' documents: a check box column of the values "1" and "0" put in; the
            /// box of the row of "0" clicked, then the next cell taken (Mono wrote true, read as "True").
            /// </summary>
            public string TickTextValues()
            {
                DataTable table = new DataTable();
                table.Columns.Add("selected");
                table.Columns.Add("code");
                table.Rows.Add("1", "A");
                table.Rows.Add("0", "B");
                Form form = new Form();
                ShownGrid grid = Grid(form, table, false);
                DataGridBoolColumn selected = new DataGridBoolColumn();
                selected.MappingName = "selected";
                selected.TrueValue = "1";
                selected.FalseValue = "0";
                selected.AllowNull = false;
                GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
                columns.Remove(columns["selected"]);
                grid.InsertColumnAt(selected, 0);
                grid.CurrentCell = new DataGridCell(1, 0);
                Rectangle box = grid.GetCellBounds(1, 0);
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0) });
                grid.CurrentCell = new DataGridCell(1, 1);
                form.Close();
                return Convert.ToString(table.Rows[1]["selected"]);
            }

            /// <summary>
            /// The payments' documents sorted by their check box column, a click on its header and
            /// another (Mono found no sorted column and failed): the first row's value.
            /// </summary>
            public string SortByCheckBoxHeader()
            {
                DataTable table = new DataTable();
                table.Columns.Add("selected");
                table.Columns.Add("code");
                table.Rows.Add("0", "A");
                table.Rows.Add("1", "B");
                Form form = new Form();
                ShownGrid grid = Grid(form, table, false);
                DataGridBoolColumn selected = new DataGridBoolColumn();
                selected.MappingName = "selected";
                selected.TrueValue = "1";
                selected.FalseValue = "0";
                GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
                columns.Remove(columns["selected"]);
                grid.InsertColumnAt(selected, 0);
                ClickHeader(grid, 0);
                ClickHeader(grid, 0);
                form.Close();
                return Convert.ToString(grid.View[0]["selected"]);
            }

            /// <summary>
            /// The purchase orders' search: a row clicked in a list of five, then one clicked after a
            /// search of two (Mono kept the rows selected before and failed on them): the current row.
            /// </summary>
            public int ClickAfterShorterList()
            {
                DataTable table = new DataTable();
                table.Columns.Add("code");
                for (int i = 0; i < 5; i++)
                    table.Rows.Add("OC-" + i);
                Form form = new Form();
                ShownGrid grid = Grid(form, table, true);
                ClickCell(grid, 4, 0);
                DataTable shorter = table.Clone();
                shorter.Rows.Add("OC-1");
                shorter.Rows.Add("OC-2");
                grid.DataSource = shorter;
                ClickCell(grid, 1, 0);
                form.Close();
                return grid.CurrentRowIndex;
            }
        }

        /// <summary>A click of the user on the grid's cell, pressed and released at its middle.</summary>
        public static void ClickCell(System.Windows.Forms.DataGrid grid, int row, int column)
        {
            Rectangle cell = grid.GetCellBounds(row, column);
            Click(grid, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
        }

        /// <summary>A click on the header of the grid's column.</summary>
        public static void ClickHeader(System.Windows.Forms.DataGrid grid, int column)
        {
            Rectangle cell = grid.GetCellBounds(0, column);
            Click(grid, cell.X + cell.Width / 2, cell.Y - 4);
        }

        private static void Click(System.Windows.Forms.DataGrid grid, int x, int y)
        {
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { click });
            Application.DoEvents();
        }

        [Fact]
        public void ACheckBoxColumnOfTextValuesWritesItsTrueValue()
        {
            Assert.Equal("1", ProgramDomain.Create<GridProbe>().TickTextValues());
        }

        [Fact]
        public void ACheckBoxColumnIsSortedByASecondClickOnItsHeader()
        {
            Assert.Equal("0", ProgramDomain.Create<GridProbe>().SortByCheckBoxHeader());
        }

        [Fact]
        public void ARowIsClickedAfterAShorterList()
        {
            Assert.Equal(1, ProgramDomain.Create<GridProbe>().ClickAfterShorterList());
        }

        [Fact]
        public void AColumnPutInAndOthersTakenOutAreShown()
        {
            Assert.Equal(new DataGrid().PreferredColumnWidth, ProgramDomain.Create<GridProbe>().SwapColumns());
        }

        [Fact]
        public void ARowAddedAfterBindingIsShownAndSaved()
        {
            Assert.True(ProgramDomain.Create<GridProbe>().UpdateNewRow());
        }
    }
}
