/*
 * Rebuilds a promotion's saved configuration rows from the detail tab, and defines
 * POSListViewItem, a control that stacks one or more point-of-sale rows, each showing a quantity,
 * description, code, discount text and total cost. addProductsDet first deletes every product,
 * category, brand and configuration row tied to the promotion id. It then writes fresh group,
 * member and configuration rows for each entry in ConfigurationsDetail, keeping only items that
 * also appear in the search control's result tables. POSListViewItem keeps parallel label arrays
 * indexed by row. SubIndex picks the row that the text properties read and write, while selection
 * and the layout switches act on every row. A click on any label raises ItemClick and toggles the
 * selection of the whole control.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class PromotionsStdForm : TemplateForm
	{
        #region HERRAMIENTAS

        /// <summary>
        /// Replaces rather than merges: everything stored for the promotion is removed, then
        /// rebuilt from ConfigurationsDetail. Returns false as soon as any insert helper reports
        /// failure, skipping the remaining inserts, and true once every configuration is written.
        /// </summary>
        private bool addProductsDet()
        {
            // Points the SQL helper at the form's data helper before any NextValue call below
            // draws sequence numbers.
            base.SqlHelper.DataHelper = base.DataHelper;

            // Holds the position returned by objectSearch, not a product id; it is reused for
            // categories and brands too.
            int		productID=-1;
            int		tmpGroupID=-1;

            // Group number of the previously matched item; -1 means no group has been opened yet,
            // so the first match always opens one.
            int		groupID=-1;
            // Database id of the group row currently receiving member rows.
            int		groupsPromotionsID=-1;

            // Doubles apostrophes so the id stays inside the single-quoted SQL literals used by
            // the deletes.
            string promoId = this.mskTxtPromoIdDet.Text.Replace("'","''");

            // Group rows are deleted before their parent promotion rows, because the subquery
            // finds group ids through those parent rows; reversing the pair would leave the group
            // rows behind.
            dataHelper.Update("DELETE FROM restaurant_product_groups_promotions WHERE product_group_id IN (select product_group_id from restaurant_product_promotions where promotion_configuration_id IN (select promotion_configuration_id from restaurant_promotion_configurations where promotion_id='"+promoId+"'))");
            dataHelper.Update("DELETE FROM restaurant_product_promotions where promotion_configuration_id IN (select promotion_configuration_id from restaurant_promotion_configurations where promotion_id='"+promoId+"') ");
                    
            dataHelper.Update("DELETE FROM restaurant_category_groups_promotions WHERE category_group_id IN (select category_group_id from restaurant_category_promotions where promotion_configuration_id IN (select promotion_configuration_id from restaurant_promotion_configurations where promotion_id='"+promoId+"'))");
            dataHelper.Update("DELETE FROM restaurant_category_promotions where promotion_configuration_id IN (select promotion_configuration_id from restaurant_promotion_configurations where promotion_id='"+promoId+"') ");
                    
            dataHelper.Update("DELETE FROM restaurant_brand_groups_promotions WHERE brand_group_id IN (select brand_group_id from restaurant_brand_promotions where promotion_configuration_id IN (select promotion_configuration_id from restaurant_promotion_configurations where promotion_id='"+promoId+"'))");
            dataHelper.Update("DELETE FROM restaurant_brand_promotions where promotion_configuration_id IN (select promotion_configuration_id from restaurant_promotion_configurations where promotion_id='"+promoId+"') ");
                        
            // Configurations go last, since every subquery above reaches the promotion through
            // this table.
            dataHelper.Update("DELETE FROM restaurant_promotion_configurations where promotion_id='"+promoId+"' ");
                   
            
            // With no configurations the method only performs the deletes and returns true.
            if(ConfigurationsDetail.Count != 0)
            {
                int  amountDifferentProducts;
                int amountDifferentCategories;
                int amountDifferentBrands;              

                // Each pass writes one configuration; i becomes part of the configuration id built
                // below.
                for(int i=0; i<ConfigurationsDetail.Count; i++)
                {
                    // Counters restart per configuration and count groups opened, not items
                    // matched.
                    amountDifferentProducts =0;
                    amountDifferentCategories = 0;
                    amountDifferentBrands = 0;                    

                    PromotionConfigurationObject configObject =(PromotionConfigurationObject)ConfigurationsDetail[i];

                    // Walks the search control's product rows in their table order; a product
                    // produces rows only when it is also listed in this configuration.
                    foreach( DataRow drproducts in this.productCatBranchSearchDet.DataTableProducts.Rows)
                    {
                        // A result of -1 means the product is not in this configuration; any other
                        // value is used as a position in configObject.products.
                        productID = objectSearch(configObject.products,Convert.ToInt32(drproducts["product_id"].ToString()),2);
                    
                        if(productID != -1)
                        {
                            ListViewItem item = (ListViewItem)configObject.products[productID];
                            // The list items carry the group number in sub-item 0, the required
                            // quantity in sub-item 1 and the product id in sub-item 2.
                            tmpGroupID = Convert.ToInt32(item.SubItems[0].Text);
                    

                            // A new group row is opened only when the group number differs from
                            // the previous match, so grouping depends on table order: matches in
                            // groups 1,1,2 open two groups, while 1,2,1 opens three.
                            if(tmpGroupID != groupID)
                            {
                                groupID = tmpGroupID;
                                // One sequence value serves as the id of the group header and of
                                // all member rows added under it.
                                groupsPromotionsID = base.SqlHelper.NextValue("sq_product_groups_promotions");

                                proms.Clear();
                                proms.Add("@product_group_id@",groupsPromotionsID,"False");
                                proms.Add("@quantity@",Convert.ToInt32(item.SubItems[1].Text),"False");
                                // The id is built by string concatenation, not arithmetic:
                                // promotion "P7" with i = 0 gives "P7-01", and i = 2 gives
                                // "P7-21".
                                proms.Add("@promotion_configuration_id@",this.mskTxtPromoIdDet.Text+"-"+i+"1","True");

                                if(!promotions.AddProductToPromotion(proms))
                                {
                                    return false;
                                }
                                // Counts groups, so two products sharing one group add 1.
                                amountDifferentProducts ++;
                            }

                            // Every matched product gets a member row linking it to the current
                            // group, whether or not a new group was just opened.
                            proms.Clear();
                            proms.Add("@product_group_id@",groupsPromotionsID,"False");
                            proms.Add("@product_id@",item.SubItems[2].Text,"False");

                            if(!promotions.AddProductGroupToPromotion(proms))
                            {
                                return false;
                            }
                        }
                    }
                    // Resetting here makes the first matched category open a new group even if its
                    // number equals the last product group's.
                    tmpGroupID = -1;
                    groupID =-1;
                    groupsPromotionsID=-1;
                
                    // Same grouping walk as for products, applied to the category table, sequence
                    // and insert helpers.
                    foreach( DataRow drcategories in this.productCatBranchSearchDet.DataTableCategories.Rows)
                    {
                        productID = objectSearch(configObject.category,Convert.ToInt32(drcategories["category_id"].ToString()),2);
                    
                        if(productID != -1)
                        {
                            ListViewItem item = (ListViewItem)configObject.category[productID];
                            tmpGroupID = Convert.ToInt32(item.SubItems[0].Text);
                    

                            if(tmpGroupID != groupID)
                            {
                                groupID = tmpGroupID;
                                groupsPromotionsID = Convert.ToInt32(base.SqlHelper.NextValue("sq_restaurant_category_groups_promotions"));

                                proms.Clear();
                                proms.Add("@category_group_id@",groupsPromotionsID,"False");
                                proms.Add("@quantity@",Convert.ToInt32(item.SubItems[1].Text),"False");
                                proms.Add("@promotion_configuration_id@",this.mskTxtPromoIdDet.Text+"-"+i+"1","True");

                                if(!this.promotions.AddCategoryToPromotion(proms))
                                {
                                    return false;
                                }
                                amountDifferentCategories ++;
                            }

                            proms.Clear();
                            proms.Add("@category_group_id@",groupsPromotionsID,"False");
                            proms.Add("@category_id@",item.SubItems[2].Text,"False");
                            if(!promotions.AddCategoryGroupToPromotion(proms))
                            {
                                return false;
                            }
                        }
                    }
                    // Reset again so brand grouping starts fresh.
                    tmpGroupID = -1;
                    groupID =-1;
                    groupsPromotionsID=-1;

                    // Same grouping walk for brands.
                    foreach( DataRow drbrands in this.productCatBranchSearchDet.DataTableBrands.Rows)
                    {
                        productID = objectSearch(configObject.brands,Convert.ToInt32(drbrands["brand_id"].ToString()),2);
                    
                        if(productID != -1)
                        {
                            ListViewItem item = (ListViewItem)configObject.brands[productID];
                            tmpGroupID = Convert.ToInt32(item.SubItems[0].Text);
                    

                            if(tmpGroupID != groupID)
                            {
                                groupID = tmpGroupID;
                                groupsPromotionsID = Convert.ToInt32(base.SqlHelper.NextValue("sq_restaurant_brand_groups_promotions"));
                    
                                proms.Clear();
                                proms.Add("@brand_group_id@",groupsPromotionsID,"False");
                                proms.Add("@quantity@",Convert.ToInt32(item.SubItems[1].Text),"False");
                                proms.Add("@promotion_configuration_id@",this.mskTxtPromoIdDet.Text+"-"+i+"1","True");

                                if(!promotions.AddBrandToPromotion(proms))
                                {
                                    return false;
                                }
                                amountDifferentBrands ++;
                            }

                            proms.Clear();
                            proms.Add("@brand_group_id@",groupsPromotionsID,"False");
                            proms.Add("@brand_id@",item.SubItems[2].Text,"False");

                            if(!promotions.AddBrandGroupToPromotion(proms))
                            {
                                return false;
                            }
                        }
                    }
                    // Reset so the next configuration's first product opens its own group.
                    tmpGroupID = -1;
                    groupID =-1;
                    groupsPromotionsID=-1;

                    // The configuration row is written after its groups because its three counts
                    // are only known once all loops finish.
                    proms.Clear();
					proms.Add("@promotion_configuration_id@",this.mskTxtPromoIdDet.Text+"-"+i+"1","True");
                    proms.Add("@promotion_id@",this.mskTxtPromoIdDet.Text,"True");
                    proms.Add("@amount_different_products@",amountDifferentProducts,"False");
                    proms.Add("@amount_different_categories@",amountDifferentCategories,"False");
                    proms.Add("@amount_different_brands@",amountDifferentBrands,"False");

                    if(!this.promotions.AddPromotionConfiguration(proms))
                    {
                        return false;
                    }
                }
            }      
            return true;
        }

        #endregion

        private void btnCDNewConfig_Click(object sender, System.EventArgs e)
        {
            // Only when any of the three left lists holds items are all three asked to return
            // their items; with all three empty nothing happens.
            if(this.promotionCreatorProductDet.Listleft.Items.Count>0 || this.promotionCreatorCategoryDet.Listleft.Items.Count>0 || this.promotionCreatorBrandDet.Listleft.Items.Count>0)
            {
                this.promotionCreatorProductDet.ReturnItems();
                this.promotionCreatorCategoryDet.ReturnItems();
                this.promotionCreatorBrandDet.ReturnItems();
            }
        }
	}


    /// <summary>
    /// A point-of-sale list entry built from docked panels and labels, one panel per row, all
    /// selected and unselected together.
    /// </summary>
    public class POSListViewItem : System.Windows.Forms.UserControl
    {
        #region DECLARACION DE DELEGADOS
        /// <summary>
        /// The sender passed is the POSListViewItem itself, not the label that was clicked.
        /// </summary>
        public delegate void itemclick(object sender);
        public event itemclick ItemClick;
        #endregion

        #region DECLARACION DE VARIABLES
        /// <summary>
        /// Parallel arrays: index i of each array belongs to row i, created only by the item-count
        /// constructor.
        /// </summary>
        private System.Windows.Forms.Panel[] lviPanel;
        private System.Windows.Forms.Label[] lblQuantity;
        /// <summary>
        /// Public, so callers can reach the cost label of any row directly, bypassing SubIndex.
        /// </summary>
        public System.Windows.Forms.Label[] lblTotalCost;
        private System.Windows.Forms.Label[] lblProductDescription;
        private System.Windows.Forms.Label[] lblProductCode;
        private System.Windows.Forms.Label[] lblDiscountDescription;
        /// <summary>
        /// Toggled by SelectItem and UnSelectItem; item_Click reads it to decide which to call.
        /// </summary>
        private bool selected;
        private bool isWaiter = false;
        private bool showOnlyDescription = false;
        private int index;
        /// <summary>
        /// Row that the text, width and discount properties act on; it must lie between 0 and items
        /// - 1 or array access throws.
        /// </summary>
        private int subIndex;
        /// <summary>
        /// Number of rows; selection and layout loops run over this count, so with 0 they do
        /// nothing.
        /// </summary>
        private int items = 0;
        /// <summary>
        /// Single-row controls built by InitializeComponent; the array-based members never touch
        /// them.
        /// </summary>
        private System.Windows.Forms.Label lblDiscountDescription1;
        private System.Windows.Forms.Label lblProductCode1;
        private System.Windows.Forms.Label lblProductDescription1;
        private System.Windows.Forms.Label lblTotalCost1;
        private System.Windows.Forms.Label lblQuantity1;
        private System.Windows.Forms.Panel lviPanel1;
        private System.ComponentModel.Container components = null;
        #endregion

        /// <summary>
        /// Builds one row from the single fields; the arrays stay unset and items stays 0, so only
        /// the item-count constructor supports the array-based members.
        /// </summary>
        public POSListViewItem()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();


            selected=false;

        }

        /// <summary>
        /// Builds items rows, each 45 pixels high, without calling InitializeComponent.
        /// </summary>
        public POSListViewItem(int items)
        {
            #region INICIALIZACION DE VARIABLES
            this.items = items;
            lviPanel = new System.Windows.Forms.Panel[items];
            lblQuantity = new System.Windows.Forms.Label[items];
            lblTotalCost = new System.Windows.Forms.Label[items];
            lblProductDescription = new System.Windows.Forms.Label[items];
            lblProductCode = new System.Windows.Forms.Label[items];
            lblDiscountDescription = new System.Windows.Forms.Label[items];


            #endregion

            #region INICIALIZACION DE COMPONENTES
            // Height scales with rows: 3 items give 288 by 135.
            this.Size = new System.Drawing.Size(288,45*items);
          
            // WinForms docks children in reverse order of addition, so adding rows from last to
            // first puts row 0 at the top and row items - 1 at the bottom.
            for(int i=items-1;i>=0;i--)
            {
                #region PANELS
                lviPanel[i] = new System.Windows.Forms.Panel();
                lblDiscountDescription[i] = new System.Windows.Forms.Label();
                lblProductCode[i] = new System.Windows.Forms.Label();
                lblProductDescription[i] = new System.Windows.Forms.Label();
                lblTotalCost[i] = new System.Windows.Forms.Label();
                lblQuantity[i] = new System.Windows.Forms.Label();

                this.lviPanel[i].BackColor = System.Drawing.SystemColors.ControlLightLight;
                // The same reverse docking applies inside the panel: quantity docks left first,
                // cost right, then description, code and discount stack top to bottom in the
                // middle.
                this.lviPanel[i].Controls.Add(this.lblDiscountDescription[i]);
                this.lviPanel[i].Controls.Add(this.lblProductCode[i]);
                this.lviPanel[i].Controls.Add(this.lblProductDescription[i]);
                this.lviPanel[i].Controls.Add(this.lblTotalCost[i]);
                this.lviPanel[i].Controls.Add(this.lblQuantity[i]);
                this.lviPanel[i].Dock = System.Windows.Forms.DockStyle.Top;
                this.lviPanel[i].Location = new System.Drawing.Point(0, 0);
                this.lviPanel[i].Name = "lviPanel"+i;
                this.lviPanel[i].Size = new System.Drawing.Size(288, 45);
                this.lviPanel[i].TabIndex = 0;
                #endregion

                #region lblDiscountDescription
                this.lblDiscountDescription[i].Dock = System.Windows.Forms.DockStyle.Top;
                this.lblDiscountDescription[i].Location = new System.Drawing.Point(64, 31);
                this.lblDiscountDescription[i].Name = "lblDiscountDescription"+i;
                // The middle column is 288 minus the 64-pixel quantity and cost labels, leaving
                // 160.
                this.lblDiscountDescription[i].Size = new System.Drawing.Size(160, 15);
                this.lblDiscountDescription[i].TabIndex = 4;
                this.lblDiscountDescription[i].Text = "Promocion 10 % descuento";
                // Every label of every row feeds the same handler, so a click anywhere toggles the
                // whole control.
                this.lblDiscountDescription[i].Click +=new EventHandler(this.item_Click);
                #endregion

                #region lblProductCode
                this.lblProductCode[i].Dock = System.Windows.Forms.DockStyle.Top;
                this.lblProductCode[i].Location = new System.Drawing.Point(64, 16);
                this.lblProductCode[i].Name = "lblProductCode"+i;
                this.lblProductCode[i].Size = new System.Drawing.Size(160, 15);
                this.lblProductCode[i].TabIndex = 3;
                this.lblProductCode[i].Text = "0000000000024";
                this.lblProductCode[i].Click +=new EventHandler(this.item_Click);
                #endregion

                #region lblProductDescription
                this.lblProductDescription[i].Dock = System.Windows.Forms.DockStyle.Top;
                this.lblProductDescription[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                this.lblProductDescription[i].Location = new System.Drawing.Point(64, 0);
                this.lblProductDescription[i].Name = "lblProductDescription"+i;
                this.lblProductDescription[i].Size = new System.Drawing.Size(160, 16);
                this.lblProductDescription[i].TabIndex = 2;
                this.lblProductDescription[i].Text = "Cafe Americano Grande";
                this.lblProductDescription[i].Click +=new EventHandler(this.item_Click);
                #endregion

                #region lblTotalCost
                this.lblTotalCost[i].Dock = System.Windows.Forms.DockStyle.Right;
                this.lblTotalCost[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                this.lblTotalCost[i].Location = new System.Drawing.Point(224, 0);
                this.lblTotalCost[i].Name = "lblTotalCost"+i;
                this.lblTotalCost[i].Size = new System.Drawing.Size(64, 45);
                this.lblTotalCost[i].TabIndex = 1;
                this.lblTotalCost[i].Text = "$999.50";
                this.lblTotalCost[i].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.lblTotalCost[i].Click +=new EventHandler(this.item_Click);
                #endregion

                #region lblQuantity
                this.lblQuantity[i].Dock = System.Windows.Forms.DockStyle.Left;
                this.lblQuantity[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                this.lblQuantity[i].Location = new System.Drawing.Point(0, 0);
                this.lblQuantity[i].Name = "lblQuantity"+i;
                this.lblQuantity[i].Size = new System.Drawing.Size(64, 45);
                this.lblQuantity[i].TabIndex = 0;
                this.lblQuantity[i].Text = "999";
                this.lblQuantity[i].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.lblQuantity[i].Click +=new EventHandler(this.item_Click);
                #endregion
                this.Controls.Add(this.lviPanel[i]);
            }



            #endregion
            selected=false;



            
        }

        #region DISPOSE
        /// <summary>
        /// Disposes the component container only on explicit disposal, then lets the base class
        /// dispose the child controls.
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
		#endregion

        #region INICIALIZACION DE COMPONENTES
		/// <summary>
		/// Lays out the single row with a 144-pixel middle column and an 80-pixel cost label,
		/// summing 64 + 144 + 80 = 288; layout is suspended until all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
            this.lviPanel1 = new System.Windows.Forms.Panel();
            this.lblDiscountDescription1 = new System.Windows.Forms.Label();
            this.lblProductCode1 = new System.Windows.Forms.Label();
            this.lblProductDescription1 = new System.Windows.Forms.Label();
            this.lblTotalCost1 = new System.Windows.Forms.Label();
            this.lblQuantity1 = new System.Windows.Forms.Label();
            this.lviPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lviPanel1
            // 
            this.lviPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lviPanel1.Controls.Add(this.lblDiscountDescription1);
            this.lviPanel1.Controls.Add(this.lblProductCode1);
            this.lviPanel1.Controls.Add(this.lblProductDescription1);
            this.lviPanel1.Controls.Add(this.lblTotalCost1);
            this.lviPanel1.Controls.Add(this.lblQuantity1);
            this.lviPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lviPanel1.Location = new System.Drawing.Point(0, 0);
            this.lviPanel1.Name = "lviPanel1";
            this.lviPanel1.Size = new System.Drawing.Size(288, 45);
            this.lviPanel1.TabIndex = 0;
            // 
            // lblDiscountDescription1
            // 
            this.lblDiscountDescription1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDiscountDescription1.Location = new System.Drawing.Point(64, 31);
            this.lblDiscountDescription1.Name = "lblDiscountDescription1";
            this.lblDiscountDescription1.Size = new System.Drawing.Size(144, 15);
            this.lblDiscountDescription1.TabIndex = 4;
            this.lblDiscountDescription1.Text = "Promocion 10 % descuento";
            this.lblDiscountDescription1.Click += new System.EventHandler(this.item_Click);
            // 
            // lblProductCode1
            // 
            this.lblProductCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductCode1.Location = new System.Drawing.Point(64, 16);
            this.lblProductCode1.Name = "lblProductCode1";
            this.lblProductCode1.Size = new System.Drawing.Size(144, 15);
            this.lblProductCode1.TabIndex = 3;
            this.lblProductCode1.Text = "0000000000024";
            this.lblProductCode1.Click += new System.EventHandler(this.item_Click);
            // 
            // lblProductDescription1
            // 
            this.lblProductDescription1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductDescription1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductDescription1.Location = new System.Drawing.Point(64, 0);
            this.lblProductDescription1.Name = "lblProductDescription1";
            this.lblProductDescription1.Size = new System.Drawing.Size(144, 16);
            this.lblProductDescription1.TabIndex = 2;
            this.lblProductDescription1.Text = "Cafe Americano Grande";
            this.lblProductDescription1.Click += new System.EventHandler(this.item_Click);
            // 
            // lblTotalCost1
            // 
            this.lblTotalCost1.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalCost1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCost1.Location = new System.Drawing.Point(208, 0);
            this.lblTotalCost1.Name = "lblTotalCost1";
            this.lblTotalCost1.Size = new System.Drawing.Size(80, 45);
            this.lblTotalCost1.TabIndex = 1;
            this.lblTotalCost1.Text = "$999.50";
            this.lblTotalCost1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTotalCost1.Click += new System.EventHandler(this.item_Click);
            // 
            // lblQuantity1
            // 
            this.lblQuantity1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQuantity1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantity1.Location = new System.Drawing.Point(0, 0);
            this.lblQuantity1.Name = "lblQuantity1";
            this.lblQuantity1.Size = new System.Drawing.Size(64, 45);
            this.lblQuantity1.TabIndex = 0;
            this.lblQuantity1.Text = "999";
            this.lblQuantity1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblQuantity1.Click += new System.EventHandler(this.item_Click);
            // 
            // POSListViewItem
            // 
            this.Controls.Add(this.lviPanel1);
            this.Name = "POSListViewItem";
            this.Size = new System.Drawing.Size(288, 45);
            this.lviPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region PROPIEDADES
        /// <summary>
        /// Setting true collapses the code and discount labels in every row and lets the
        /// description fill the space; setting false only records the flag and leaves the layout as
        /// it is.
        /// </summary>
        public bool IsWaiter
        {
            get
            {
                return isWaiter;
            }
            set
            {
                isWaiter = value;
                if(isWaiter)
                {
                    for(int i=0;i<items;i++)
                    {
                        lblDiscountDescription[i].Size = new System.Drawing.Size(0,0);
                        lblProductCode[i].Size = new System.Drawing.Size(0,0);
                        lblProductDescription[i].Dock = System.Windows.Forms.DockStyle.Fill;
                        lblProductDescription[i].TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    }
                }
            }
        }

        /// <summary>
        /// Setting true collapses every label except the description, which fills the row centred;
        /// setting false does not restore the other labels.
        /// </summary>
        public bool ShowOnlyDescription
        {
            get
            {
                return showOnlyDescription;
            }
            set
            {
                showOnlyDescription = value;
                if(showOnlyDescription)
                {
                    for(int i=0;i<items;i++)
                    {
                        lblDiscountDescription[i].Size = new System.Drawing.Size(0,0);
                        lblProductCode[i].Size = new System.Drawing.Size(0,0);
                        lblQuantity[i].Size = new System.Drawing.Size(0,0);
                        lblTotalCost[i].Size = new System.Drawing.Size(0,0);
                        lblProductDescription[i].Dock = System.Windows.Forms.DockStyle.Fill;
                        lblProductDescription[i].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                    }
                }
            }
        }

        /// <summary>
        /// Reads or writes the quantity text of the row chosen by SubIndex.
        /// </summary>
        public string Quantity
        {
            get
            {
                return lblQuantity[subIndex].Text;
            }
            set
            {
                lblQuantity[subIndex].Text = value;
            }
        }

        /// <summary>
        /// The setter adds a "$ " prefix and the getter strips the first two characters: setting
        /// "12.50" stores "$ 12.50" and reads back "12.50". The getter throws if the text is
        /// shorter than two characters.
        /// </summary>
        public string TotalCost
        {
            get
            {
                return lblTotalCost[subIndex].Text.Substring(2,lblTotalCost[subIndex].Text.Length-2);
            }
            set
            {
                lblTotalCost[subIndex].Text = "$ "+value;
            }
        }
        public string ProductDescription
        {
            get
            {
                return lblProductDescription[subIndex].Text;
            }
            set
            {
                lblProductDescription[subIndex].Text = value;
            }
        }

        /// <summary>
        /// Adjusts only the chosen row's cost label width; docking then resizes the middle column.
        /// </summary>
        public int TotalCostWidth
        {
            get
            {
                return lblTotalCost[subIndex].Width;
            }
            set
            {
                lblTotalCost[subIndex].Width = value;
            }
        }

        public string ProductCode
        {
            get
            {
                return lblProductCode[subIndex].Text;
            }
            set
            {
                lblProductCode[subIndex].Text = value;
            }
        }

        /// <summary>
        /// Hides or shows the discount line of the chosen row and resizes the control by that
        /// line's 15 pixels.
        /// </summary>
        public string DiscountDescription
        {
            get
            {
                return lblDiscountDescription[subIndex].Text;
            }
            set
            {
                // Captured before the new text is assigned, so the height changes only on a real
                // transition between empty and non-empty.
                bool wasEmpty = lblDiscountDescription[subIndex].Text == "" || lblDiscountDescription[subIndex].Text == null;
                lblDiscountDescription[subIndex].Text = value;
                if(value == "" || value == null )
                {
                    this.lblDiscountDescription[subIndex].Visible = false;
                    if(!wasEmpty)
                    {
                        // Example: two rows at 90 pixels; clearing row 1's discount gives 75, and
                        // the row's panel drops from 45 to 30. Clearing it again changes nothing.
                        this.Height=this.Height -15;
                        this.lviPanel[subIndex].Height= this.lviPanel[subIndex].Height-15;
                    }
                }
                else 
                {
                    if(wasEmpty)
                    {
                        // Setting text back after clearing restores 90 and 45.
                        this.Height=this.Height +15;
                        this.lviPanel[subIndex].Height=this.lviPanel[subIndex].Height+15;
                        
                    }
                    this.lblDiscountDescription[subIndex].Visible = true;
                }

            }
        }

        /// <summary>
        /// Stored for callers; nothing in this class reads it.
        /// </summary>
        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }

        public int SubIndex
        {
            get
            {
                return subIndex;
            }
            set
            {
                subIndex = value;
            }
        }

        /// <summary>
        /// Read-only; changes only through SelectItem and UnSelectItem.
        /// </summary>
        public bool Selected
        {
            get
            {
                return selected;
            }
        }
        #endregion


        #region FUNCIONES PUBLICAS
        /// <summary>
        /// Colors the labels of all rows with caption colors, whatever SubIndex is; the panels keep
        /// their own background.
        /// </summary>
        public void SelectItem()
        {
            for(int i=0; i<items; i++)
            {
                this.lblQuantity[i].BackColor = System.Drawing.SystemColors.ActiveCaption;
                this.lblQuantity[i].ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
                this.lblDiscountDescription[i].BackColor = System.Drawing.SystemColors.ActiveCaption;
                this.lblDiscountDescription[i].ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
                this.lblProductCode[i].BackColor = System.Drawing.SystemColors.ActiveCaption;
                this.lblProductCode[i].ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
                this.lblProductDescription[i].BackColor = System.Drawing.SystemColors.ActiveCaption;
                this.lblProductDescription[i].ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
                this.lblTotalCost[i].BackColor = System.Drawing.SystemColors.ActiveCaption;
                this.lblTotalCost[i].ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            }
            selected = true;
        }

        /// <summary>
        /// Restores the default label colors on every row.
        /// </summary>
        public void UnSelectItem()
        {
            for(int i=0; i<items; i++)
            {
               this.lblQuantity[i].BackColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblQuantity[i].ForeColor = System.Drawing.SystemColors.ControlText;
                this.lblDiscountDescription[i].BackColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblDiscountDescription[i].ForeColor = System.Drawing.SystemColors.ControlText;
                this.lblProductCode[i].BackColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblProductCode[i].ForeColor = System.Drawing.SystemColors.ControlText;
                this.lblProductDescription[i].BackColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblProductDescription[i].ForeColor = System.Drawing.SystemColors.ControlText;
                this.lblTotalCost[i].BackColor = System.Drawing.SystemColors.ControlLightLight;
                this.lblTotalCost[i].ForeColor = System.Drawing.SystemColors.ControlText;
            }
            selected = false;
        }
        #endregion

        #region EVENTOS

        /// <summary>
        /// Raises ItemClick before toggling, so handlers still see Selected with its value from
        /// before the click.
        /// </summary>
        private void item_Click(object sender, System.EventArgs e)
        {
            if(ItemClick != null)
            {
                ItemClick(this);
            }
           

            if(!selected)
            {
                this.SelectItem();
            }
            else
            {
                this.UnSelectItem();
            }

            // Moves focus to the control so it receives later keyboard input.
            this.Focus();


        }

       #endregion
    }
        
}
