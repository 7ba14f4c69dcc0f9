/*
 * Recomputes products.purchase_base_price from a WinForms screen with one button. The click
 * handler first costs type 2 products from their recipe lines, then sets each product's base price
 * to the price_actual of the pch_order_lines row whose updated value matches the last_modification
 * that v_last_product_cost gives for it. A message box reports each outcome. Both methods send SQL
 * text through the inherited DataHelper and use work tables as scratch space:
 * temp_included_products_recipe_cost is emptied and refilled wholesale, while
 * temp_last_product_cost rows are tagged with a sequence value so each run touches only its own
 * rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Forms;


namespace Pritelor.Suite.Erp.Forms.Ventas
{
	/// <summary>
	/// The designer settings keep the TemplateForm layout but show only the filter area, which
	/// holds the costing button; the result grid and the template's other buttons are hidden.
	/// </summary>
	public class SetLastPurchaseCostForm : Pritelor.Suite.Forms.TemplateForm
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnUpdate;
		/// <summary>
		/// No component is ever added to this container, so it stays null and Dispose checks it
		/// before use.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SetLastPurchaseCostForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SetLastPurchaseCostForm));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.panelFilterGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.groupBox2.SuspendLayout();
			// 
			// tabControlContent
			// 
			this.tabControlContent.Name = "tabControlContent";
			this.tabControlContent.Size = new System.Drawing.Size(370, 103);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Name = "tabPageMaster";
			this.tabPageMaster.Size = new System.Drawing.Size(362, 77);
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Name = "tabPageDetail";
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 81);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(370, 0);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Name = "tabControlFilter";
			this.tabControlFilter.Size = new System.Drawing.Size(354, 136);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(346, 110);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.groupBox2);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(354, 136);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(370, 0);
			// 
			// buttonClear
			// 
			this.buttonClear.Name = "buttonClear";
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(282, 8);
			this.buttonSearch.Name = "buttonSearch";
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			this.panelFilterTop.Size = new System.Drawing.Size(370, 136);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, -8);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(370, 8);
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(346, 0);
			// 
			// labelResult
			// 
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(0, 16);
			this.labelResult.Text = "";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Location = new System.Drawing.Point(8, -16);
			this.buttonRefresh.Name = "buttonRefresh";
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(274, 8);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(80, 0);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(-206, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(81, 0);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(370, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(-14, 8);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new System.Drawing.Size(80, 0);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(-110, 8);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(81, 0);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(82, 8);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(80, 0);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(178, 8);
			this.buttonDetail.Name = "buttonDetail";
			this.buttonDetail.Size = new System.Drawing.Size(80, 0);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnUpdate);
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(352, 80);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(24, 34);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(296, 23);
			this.btnUpdate.TabIndex = 1;
			this.btnUpdate.Text = "Costear Productos en Base a Última Compra";
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// SetLastPurchaseCostForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(370, 103);
			this.Name = "SetLastPurchaseCostForm";
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowDataGridResult = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Costeo en Base a Última Compra";
			this.panelFilterGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.groupBox2.ResumeLayout(false);
		}
		#endregion


        /// <summary>
        /// Returns true only if all four statements succeed: snapshot the view, fill in order-line
        /// prices, copy them into products, and delete the snapshot.
        /// </summary>
        private bool updateLastCost()
        {
            // The sequence value tags this run's rows, and every later statement filters on
            // unique_id, so other rows in the table are left alone.
            string unique_id = base.SqlHelper.NextValue("sq_past_stock_views").ToString();
            string sqlCommand = "INSERT INTO temp_last_product_cost (" +
                                "unique_id," +
                                "product_id," +
                                "last_modification)" +
                                "SELECT '" + unique_id + "'," +
                                "product_id," +
                                "last_modification " +
                                "FROM v_last_product_cost";
            // Each step runs only if the previous one succeeded. A false return before the DELETE
            // leaves this run's tagged rows in the table, and earlier updates are not undone here.
            if (base.DataHelper.Update(sqlCommand))
            {
                // Matches on both product_id and the exact timestamp, so a product whose
                // last_modification equals no order line's updated value gets no price from this
                // statement.
                sqlCommand = "UPDATE temp_last_product_cost " +
                             "SET price_actual = pch_order_lines.price_actual " +
                             "FROM pch_order_lines " +
                             "WHERE unique_id = '"+unique_id+"' AND temp_last_product_cost.product_id = pch_order_lines.product_id " +
                             "AND last_modification = pch_order_lines.updated";
                    if (base.DataHelper.Update(sqlCommand))
                    {
                        sqlCommand = "UPDATE products SET purchase_base_price = temp_last_product_cost.price_actual FROM temp_last_product_cost " +
                         "WHERE temp_last_product_cost.unique_id = '" + unique_id + "' AND products.product_id = temp_last_product_cost.product_id";
                        if (base.DataHelper.Update(sqlCommand))
                        {
                            sqlCommand = "DELETE FROM temp_last_product_cost WHERE unique_id = '" + unique_id + "'";
                            // The cleanup's result becomes the return value, so a failed DELETE
                            // reports the run as failed even though products were already updated.
                            return base.DataHelper.Update(sqlCommand);
                        }
                    }
            }
            
            return false;
        }
		
        /// <summary>
        /// Returns true without changes when the product query itself fails, and returns false if
        /// any later statement fails.
        /// </summary>
        private bool updateLastCostForComplexProd()
        {
            if (base.DataHelper.Query("select products.product_id from products where products.type = 2"))
            {
                string sqlCommand = "";
                string product_id = "";
                // Iterates a copy of the query result that is taken before the next DataHelper
                // call.
                DataTable complexprods = DataHelper.DataTable.Copy();
                sqlCommand = "DELETE FROM temp_included_products_recipe_cost";
                if (!base.DataHelper.Query(sqlCommand)) { return false; }
                foreach (DataRow r in complexprods.Rows)
                {
                    product_id = r["product_id"].ToString();
                    // Inserts one row per included product. Its qty is converted from the recipe
                    // line's unit to the product's base unit by multiplying or dividing by
                    // conversion_value, priced at purchase_base_price, divided by the recipe's
                    // portions and rounded to 4 decimals. Example: qty 500 with operator '/',
                    // value 1000, price 8 and 4 portions gives (500 / 1000 * 8) / 4 = 1. The inner
                    // joins drop lines that have no recipe, no conversion row, or a unit different
                    // from the product's unit_id. Any other operator yields a null amount.
                    sqlCommand = "INSERT INTO temp_included_products_recipe_cost (" +
                                                    "complex_product_id," +
                                                    "included_product_id," +
                                                    "included_product_amt)" +
                                                    "SELECT "+
                                                    "complex_products.product_id," +
                                                    "complex_products.included_product_id," +
                                                    "case" +
                                                    "	when conversion_unit.conversion_operator = '*' then round(((complex_products.qty * conversion_unit.conversion_value /*/ products.content*/) * products.purchase_base_price)/r.portions, 4)" +
                                                    " when conversion_unit.conversion_operator = '/' then round(((complex_products.qty / conversion_unit.conversion_value /*/ products.content*/) * products.purchase_base_price)/r.portions, 4)" +
                                                    " end "+
                                                    "FROM complex_products " +
                                                    "INNER JOIN recipes r " +
                                                    "ON complex_products.product_id=r.recipe_id " +
                                                    "INNER JOIN products ON complex_products.included_product_id  = products.product_id " +
                                                    "INNER JOIN units u ON products.unit_id  = u.unit_id "+
                                                    "INNER JOIN conversion_unit "+
                                                    "ON conversion_unit.init_unit_id = complex_products.unit_id " +
                                                    "WHERE  complex_products.unit_id  = u.unit_id " +
                                                    "AND conversion_unit.dest_unit_id = products.base_unit_id " +
                                                    "AND complex_products.product_id = " + product_id;
                    if (!base.DataHelper.Update(sqlCommand)) { return false; }
                }
                // A type 2 product with no rows in the work table gets SUM over no rows, which SQL
                // returns as null.
                sqlCommand = "UPDATE products set purchase_base_price = (select sum(included_product_amt) from temp_included_products_recipe_cost where product_id = temp_included_products_recipe_cost.complex_product_id) where type = 2";
                if (!base.DataHelper.Update(sqlCommand)) { return false; }
            }
            
            
            return true;
        }

                    /// <summary>
                    /// Recipe costing runs first, so it prices ingredients with the
                    /// purchase_base_price values from before this click's last-purchase update.
                    /// updateLastCost runs once per click in either branch.
                    /// </summary>
                    private void btnUpdate_Click(object sender, EventArgs e)
                    {
                        if (updateLastCostForComplexProd())
                        {
                            if (updateLastCost())
                            {
                                MessageBox.Show("Los precios de compra han sido actualizados.", "Aviso",
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Hubo problemas actualizando los precios de compra", "Error",
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            // After reporting the recipe failure, the handler still applies
                            // last-purchase prices and reports that result separately.
                            MessageBox.Show("Hubo problemas actualizando los precios de compra para recetas", "Error",
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Hand);
                            if (updateLastCost())
                            {
                                MessageBox.Show("Los precios de compra han sido actualizados.", "Aviso",
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Hubo problemas actualizando los precios de compra", "Error",
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Hand);
                            }
                        }
                    }
	}
}
