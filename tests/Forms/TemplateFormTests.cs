using System.Windows.Forms;
using Xunit;

namespace Pritelor.Suite.Tests.Forms
{
    public class TemplateFormTests
    {
        /// <summary>A search screen as the screens' designers write one (CatalogStdForm's settings).</summary>
        public class SearchScreen : global::Pritelor.Suite.Forms.TemplateForm
        {
            public SearchScreen()
            {
                this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
                this.HeightDetail = 140;
                this.HeightFilter = 130;
                this.ShowButtonApply = false;
                this.ShowFilter = true;
                this.ShowMultipleContent = false;
                this.ShowMultipleFilter = false;
            }

            public string Layout()
            {
                return "filter in " + panelFilterGeneral.Parent.Name + (tabControlFilter.Visible ? " with tabs" : "") +
                    "; pages " + tabControlContent.TabPages.Count + "; detail " + panelDetailContent.Height + " in " + panelDetailContent.Parent.Name +
                    "; apply " + buttonApply.Visible + "; search " + buttonSearch.Visible;
            }

            public void Multiple()
            {
                this.ShowMultipleFilter = true;
                this.ShowMultipleContent = true;
                this.HeightDetail = 0;
            }
        }

        /// <summary>A screen of TemplateForm2, whose results are a DataGridView.</summary>
        public class GridScreen : global::Pritelor.Suite.Forms.TemplateForm2
        {
            public string Grid()
            {
                return dataGridResult.GetType().FullName + " in " + dataGridResult.Parent.Name + " in " + dataGridResult.Parent.Parent.Name;
            }
        }

        [Fact]
        public void TheScreenSettingsPlaceTheFilterTheTabsAndTheDetail()
        {
            using (SearchScreen screen = new SearchScreen())
            {
                screen.Show();
                Assert.Equal("filter in panelFilterTop; pages 1; detail 140 in tabPageMaster; apply False; search True", screen.Layout());
                screen.Multiple();
                Assert.Equal("filter in tabPageFilterGeneral with tabs; pages 2; detail 490 in tabPageDetail; apply False; search True", screen.Layout());
            }
            using (GridScreen screen = new GridScreen())
                Assert.Equal("Pritelor.Next.Windows.Forms.DataGridView in panelResultContentCenter in panelResultContent", screen.Grid());
        }
    }
}
