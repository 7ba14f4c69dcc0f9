/*
 * Builds a two-grid area report for one warehouse. The upper grid lists areas by category and the
 * lower grid gives ratios and percentages. The filter ids set through the properties go into
 * queries run by POSVisualOp on the form's shared DataHelper. Most Area methods read one value or
 * a list from the result, write a label and value row, and keep the total in a field. LoadData
 * builds the detail sections and computes the GENERALES block last, because parking area is the
 * terrain minus the other stored areas, then inserts that block at the top.
 * LoadDataGridCoeficientes derives its figures from the same fields, so it must run after
 * LoadData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Suite;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The grids are filled only from InitializeControls. The filter ids must therefore be set
	/// before it runs, and setting them later only changes the fields without rebuilding the grids.
	/// </summary>
	public class POSAreaTableForm : SuiteForm
	{
        #region Properties
        /// <summary>
        /// Write-only setters, each storing a category or level id used as a query filter. An id
        /// whose setter is never called stays -1 and is passed to its query as -1.
        /// </summary>
        public int Level1_ID { set { level1_id = value; } }
        /// <summary>
        /// The warehouse id goes into every query on this form. AreaVentas filters by it alone.
        /// </summary>
        public int WareHouse_ID { get { return wrhs_id; } set { wrhs_id = value; } }
        public int View_ID { get { return view_id; } set { view_id = value; } }
        public int Snack_ID { set { snack_id = value; } }
        public int Isla_Interior_ID { set { isla_interior_id = value; } }
        public int Ancla_ID { set { ancla_id = value; } }
        public int Sub_Ancla_ID { set { sub_ancla_id = value; } }
        public int Cine_ID { set { cine_id = value; } }
        public int Terreno_ID { set { terreno_id = value; } }
        public int Estacionamiento_ID { set { estacionamiento_id = value; } }
        public int Cajones_Estacionamiento_ID { set { cajones_estacionamiento_id = value; } }
        public int Mesas_ID { set { mesas_id = value; } }
        public int Pasillo_Interior_ID { set { pasillo_interior_id = value; } }
        public int Banqueta_Exterior_Techada_ID { set { banqueta_exterior_techada_id = value; } }
        public int Pasillo_Mantenimiento_ID { set { pasillo_mantenimiento_id = value; } }
        public int Administracion_ID { set { administracion_id = value; } }
        public int Banos_ID { set { banos_id = value; } }
        public int Servicios_Grales_ID { set { servicios_generales_id = value; } }
        public int Ventas_Ancla_ID { set { ventas_ancla_id = value; } }
        public int Carritos_Interiores_ID { set { carritos_interiores_id = value; } }
        public int Carritos_Estacionamiento_ID { set { carritos_estacionamiento_id = value; } }
        public int Anuncio_Panoramico_ID { set { anuncio_panoramico_id = value; } }
        public int Patio_Maniobras_ID { set { patio_maniobras_id = value; } }
        public int Servicios_PB_TiendaAncla_ID { set { servicios_pb_tiendaAncla_id = value; } }
        #endregion

        #region Atributos
        /// <summary>
        /// One operations object serves every query. Each query method first points its DataHelper
        /// at the form's DataHelper, and results are then read from this.DataHelper. Each query
        /// therefore replaces the previous result, which must be read before the next query runs.
        /// </summary>
        POSVisualOp VisualOp = new POSVisualOp();
        // Identificadores de Filtro
        private int wrhs_id = -1, mesas_id = -1;
        private int view_id = -1, snack_id = -1, isla_interior_id = -1, ancla_id = -1, sub_ancla_id = -1, cine_id = -1,level1_id = -1;
        private int terreno_id = -1, estacionamiento_id = -1, cajones_estacionamiento_id = -1, ventas_ancla_id = -1;
        private int carritos_interiores_id = -1, carritos_estacionamiento_id = -1;
        private int anuncio_panoramico_id = -1, patio_maniobras_id = -1, servicios_pb_tiendaAncla_id = -1;
        private int pasillo_interior_id = -1, banqueta_exterior_techada_id = -1, pasillo_mantenimiento_id = -1;
        private int administracion_id = -1, banos_id = -1, servicios_generales_id = -1;
        /// <summary>
        /// Final detail-grid row indexes that FormatGridCellsDetalle draws in bold. Indexes
        /// recorded while LoadData builds its sections get 5 added, because five GENERALES rows are
        /// later inserted above them.
        /// </summary>
        private ArrayList rowsWithBlack = new ArrayList();
        // Atributos de Resultados
        private double area_terreno = 0d;
        /// <summary>
        /// These area totals are filled by the query methods during LoadData and read by
        /// AreaEstacionamiento and LoadDataGridCoeficientes. One stays 0 when its query returns
        /// nothing or its value fails to parse.
        /// </summary>
        private double area_estacionamiento = 0d;
        /// <summary>
        /// Parking-space count, truncated from the queried value (412.7 becomes 412). It is the
        /// divisor of the per-space ratios.
        /// </summary>
        private long numero_cajones_estacion = 0;
        private double area_tienda_ancla = 0d;
        private double area_anuncios_panoramicos = 0d, area_carritos_estacionamiento = 0d, area_patio_maniobras = 0d;
        private double area_islas_interiores = 0d;
        private double area_sub_anclas_exteriores = 0d;
        private double area_banqueta_techada = 0d, area_pasillo_mnto = 0d, area_banos = 0d, area_servicios_generales_PB = 0d;
        private double area_mesas = 0d;
        private double area_pasillo_interior = 0d;
        private double area_cines = 0d;
        private double area_sub_anclas_interiores = 0d;
        private double area_snacks = 0d;
        private double area_locales_modulos = 0d;
        /// <summary>
        /// Anchor sales plus the anchor store's ground-floor services, as summed by
        /// AreaVentasAncla, e.g. 3000 + 500 gives 3500.
        /// </summary>
        private double area_ventas_ancla_no1 = 0d;
        private double area_carritos_interiores = 0d;
        /// <summary>
        /// Anchor sales alone, without the services part. The sales-based coefficients use this
        /// value rather than the sum above.
        /// </summary>
        private double area_ventas_ancla_sin_servicio = 0d;
        /// <summary>
        /// Sum of the AREA COMUN group rows, used as the numerator of A.COMUN/A.VENTAS.
        /// </summary>
        private double area_comun = 0d;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetalle;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private Pritelor.Next.Windows.Forms.DataGrid dgdResumen;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructores y Destructores

        /// <summary>
        /// Only builds the controls; data loading happens later in InitializeControls.
        /// </summary>
        public POSAreaTableForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Metodos

        /// <summary>
        /// Inicializa los controles y carga la información en ellos
        /// </summary>
        protected override void InitializeControls()
		{
			base.InitializeControls();

            // Inicializar información
            LoadData();
            // Must follow LoadData, since every coefficient is computed from the area fields that
            // LoadData fills.
            LoadDataGridCoeficientes();
        }

        /// <summary>
        /// Builds the detail table section by section: anchor store, sales, common area, then
        /// GENERALES. Headers and totals are recorded in rowsWithBlack. Values are stored as
        /// formatted text, so group totals are recomputed by parsing those strings back.
        /// double.Parse accepts the thousands separators that "#,#0.0000" adds, as long as both use
        /// the current culture.
        /// </summary>
        private void LoadData()
        {
            Hashtable Params = new Hashtable();
            // Columns added by name alone are string columns, so every area is held as its
            // formatted text.
            DataTable detailTable = new DataTable("Detalle");
            detailTable.Columns.Add("name");
            detailTable.Columns.Add("area");
            DataRow drTemp;
            double dblArea = 0d;

            #region TIENDA ANCLA
                drTemp = detailTable.NewRow();
            drTemp[0] = "TIENDA ANCLA:";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);
            // The header is row 0 while building. Adding 5 gives its final index 5 once the
            // GENERALES rows occupy 0 through 4.
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);
            // Clone copies the name and area columns without rows. This gives a scratch table
            // where the anchor parts are gathered, so their total can be written before them.
            DataTable groupRows = detailTable.Clone();

            // VENTAS ANCLA
            drTemp = groupRows.NewRow();
            // AreaVentasAncla also sets area_ventas_ancla_no1 and area_ventas_ancla_sin_servicio,
            // which AreaEstacionamiento and the coefficients read.
            groupRows.Rows.Add(AreaVentasAncla(drTemp));
            // CARRITOS INTERIORES
            drTemp = groupRows.NewRow();
            groupRows.Rows.Add(AreaCarritosInteriores(drTemp));
            // CARRITOS ESTACIONAMIENTO
            drTemp = groupRows.NewRow();
            groupRows.Rows.Add(AreaCarritosEstacionamiento(drTemp));
            // ANUNCIO PANORAMICO
            drTemp = groupRows.NewRow();
            groupRows.Rows.Add(AreaAnuncioPanoramico(drTemp));
            // PATIO DE MANIOBRAS
            drTemp = groupRows.NewRow();
            groupRows.Rows.Add(AreaPatioManiobras(drTemp));

            dblArea = 0d;
            foreach (DataRow drow in groupRows.Rows)
            {
                try
                {
                    // Sums the parts by parsing their text, e.g. "3,500.0000" and "200.0000" give
                    // 3700. A value that fails to parse is skipped by the empty catch.
                    dblArea += double.Parse(drow["area"].ToString());
                }
                catch { }
            }

            // This whole-group total, not area_ventas_ancla_no1, is what the summary's T. ANCLA No
            // 1 line and the sales-with-service divisor use.
            area_tienda_ancla = dblArea; // guarda el area de la tienda ancla

            drTemp = detailTable.NewRow();
            drTemp[0] = "TOTAL TIENDA ANCLA";
            drTemp[1] = dblArea.ToString("#,#0.0000");
            detailTable.Rows.Add(drTemp);
            // The total is build row 1 and final row 6.
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);

            // The total row goes in before its parts, so the parts are copied from groupRows
            // afterwards.
            foreach (DataRow dr in groupRows.Rows)
            {
                drTemp = detailTable.NewRow();
                drTemp[0] = dr[0].ToString();
                drTemp[1] = dr[1].ToString();
                detailTable.Rows.Add(drTemp);
            }
            // FIN TIENDA ANCLA
            #endregion
            #region VENTAS

                drTemp = detailTable.NewRow();
            drTemp[0] = "";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);

            drTemp = detailTable.NewRow();
            drTemp[0] = "VENTAS:";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);
            // Marks the VENTAS header. AreaVentas returns module rows followed by a TOTAL MODULOS
            // row.
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);
            // The returned rows are copied field by field, because a DataRow already belonging to
            // one table cannot be added to another.
            foreach (DataRow dr in AreaVentas(detailTable).Rows)
            {
                drTemp = detailTable.NewRow();
                drTemp[0] = dr[0].ToString();
                drTemp[1] = dr[1].ToString();
                detailTable.Rows.Add(drTemp);
            }
            // Count - 1 is the TOTAL MODULOS row just copied, so the module total is bold.
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);

            // Línea vacía
            drTemp = detailTable.NewRow();
            drTemp[0] = "";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);

            dblArea = 0d;
            // MESAS
            dblArea += AreaMesas();

            // SNACKS
            drTemp = detailTable.NewRow();
            detailTable.Rows.Add(AreaSnacks(drTemp));
            // AreaSnacks fills the same drTemp it returns, so its area text can be parsed back
            // after the row is added.
            dblArea += double.Parse(drTemp[1].ToString());

            // ISLAS
            drTemp = detailTable.NewRow();
            detailTable.Rows.Add(AreaIslasInteriores(drTemp));
            dblArea += double.Parse(drTemp[1].ToString());

            drTemp = detailTable.NewRow();
            drTemp[0] = "TOTAL SNACK´S + ISLAS";
            drTemp[1] = dblArea.ToString("#,#0.0000");
            detailTable.Rows.Add(drTemp);
            // Marks the combined snacks-and-islands total.
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);

            // Línea vacía
            drTemp = detailTable.NewRow();
            drTemp[0] = "";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);
            
            drTemp = detailTable.NewRow();
            drTemp[0] = "SUB-ANCLAS INT.";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);
            // These rows come from the category set through Ancla_ID and end with TOTAL SUBANCLAS,
            // which the mark after the loop targets.
            foreach (DataRow drow in AreaSubAnclasInteriores(detailTable).Rows)
            {
                drTemp = detailTable.NewRow();
                drTemp[0] = drow[0].ToString();
                drTemp[1] = drow[1].ToString();
                detailTable.Rows.Add(drTemp);
            }
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);

            // Línea vacía
            drTemp = detailTable.NewRow();
            drTemp[0] = "";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);
            // CINES
            foreach (DataRow drow in AreaCines(detailTable).Rows)
            {
                drTemp = detailTable.NewRow();
                drTemp[0] = drow[0].ToString();
                drTemp[1] = drow[1].ToString();
                detailTable.Rows.Add(drTemp);
            }
            // With exactly one cinema AreaCines adds no total row, so the row marked here is that
            // cinema. Otherwise it is the CINES or TOTAL CINES row.
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);

            // Línea vacía
            drTemp = detailTable.NewRow();
            drTemp[0] = "";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);
            drTemp = detailTable.NewRow();
            drTemp[0] = "SUB-ANCLAS EXTERIORES";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);

            foreach (DataRow drow in AreaSubAnclasExteriores(detailTable).Rows)
            {
                drTemp = detailTable.NewRow();
                drTemp[0] = drow[0].ToString();
                drTemp[1] = drow[1].ToString();
                detailTable.Rows.Add(drTemp);
            }
            // Marks TOTAL SUBANCLAS EXTERIORES, the last row AreaSubAnclasExteriores returns.
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);
            // FIN VENTAS
            #endregion
            #region AREA COMUN
                // Línea vacía
            drTemp = detailTable.NewRow();
            drTemp[0] = "";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);
            drTemp = detailTable.NewRow();
            drTemp[0] = "AREA COMUN:";
            drTemp[1] = "";
            detailTable.Rows.Add(drTemp);
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);

            // Removes the anchor parts and keeps the schema for the common-area group.
            groupRows.Clear();
            // PASILLO INTERIOR
            drTemp = groupRows.NewRow();
            // Besides its row, each of these calls except AreaAdministracion and
            // AreaServiciosGenerales stores its area in a field that AreaEstacionamiento
            // subtracts.
            groupRows.Rows.Add(AreaPasilloInterior(drTemp));
            // BANQUETA EXTERIOR TECHADA
            drTemp = groupRows.NewRow();
            groupRows.Rows.Add(AreaBanquetaExtTechada(drTemp));
            // PASILLO DE MANTENIMIENTO
            drTemp = groupRows.NewRow();
            groupRows.Rows.Add(AreaPasilloMnto(drTemp));
            // ADMINISTRACION
            drTemp = groupRows.NewRow();
            groupRows.Rows.Add(AreaAdministracion(drTemp));
            // BAÑOS
            drTemp = groupRows.NewRow();
            groupRows.Rows.Add(AreaBanos(drTemp));
            // SERVICIOS GRALES
            drTemp = groupRows.NewRow();
            groupRows.Rows.Add(AreaServiciosGenerales(drTemp));

            dblArea = 0d;

            // Unlike the anchor block, parts are copied first, so the total follows them. A row is
            // copied even when its area fails to parse; only the sum skips it.
            foreach (DataRow dr in groupRows.Rows)
            {
                try
                {
                    drTemp = detailTable.NewRow();
                    drTemp[0] = dr[0].ToString();
                    drTemp[1] = dr[1].ToString();
                    detailTable.Rows.Add(drTemp);
                    dblArea += double.Parse(dr["area"].ToString());
                }
                catch { }
            }

            // Includes ADMINISTRACION and SERVICIOS GRALES, whose methods keep no field of their
            // own, so the summary sees them only through this value.
            area_comun = dblArea;
            drTemp = detailTable.NewRow();
            drTemp[0] = "TOTAL AREA COMUN";
            drTemp[1] = dblArea.ToString("#,#0.0000");
            detailTable.Rows.Add(drTemp);
            rowsWithBlack.Add(detailTable.Rows.Count - 1 + 5);
            // FIN AREA COMUN
            #endregion
            #region GENERALES
            // GENERALES
                drTemp = detailTable.NewRow();
            drTemp[0] = "GENERALES:";
            drTemp[1] = "";
            // Inserting at 0 shifts every row down by one. After the five inserts at 0 to 4, each
            // built row sits exactly 5 lower, matching the +5 used for rowsWithBlack. This header
            // is stored as 0 because it is already at its final place.
            detailTable.Rows.InsertAt(drTemp, 0);
            rowsWithBlack.Add(0);
            // TERRENO
            drTemp = detailTable.NewRow();
            // AreaTerreno must run before AreaEstacionamiento, which subtracts from area_terreno.
            detailTable.Rows.InsertAt(AreaTerreno(drTemp), 1);
            // ESTACIONAMIENTO
            detailTable.Rows.InsertAt(AreaEstacionamiento(detailTable), 2);
            // NO DE CAJONES
            drTemp = detailTable.NewRow();
            // Fetched after the parking row because the count feeds only the coefficients, not
            // AreaEstacionamiento.
            detailTable.Rows.InsertAt(NumCajonesEstacionamiento(drTemp), 3);
            // Línea vacía
            drTemp = detailTable.NewRow();
            drTemp[0] = "";
            drTemp[1] = "";
            detailTable.Rows.InsertAt(drTemp, 4);
            //FIN GENERALES
            #endregion

            dgdDetalle.DataSource = detailTable;
            // Adds in table style
            AddCellFormattingColumnStyles(dgdDetalle, new FormatCellEventHandler(FormatGridCellsDetalle));
            // TableStyles[0] is the one style AddCellFormattingColumnStyles leaves in place, and
            // column 1 holds the area text.
            dgdDetalle.TableStyles[0].GridColumnStyles[1].Alignment =
                            HorizontalAlignment.Right;
        }

        /// <summary>
        /// Builds the summary from the fields LoadData filled: five ratios, a blank row, then each
        /// sales category's share of total sales with service. dblTemp is reset before each value.
        /// If a step throws inside its try, that row shows the value reached so far, and the rows
        /// after it are still built.
        /// </summary>
        private void LoadDataGridCoeficientes()
        {
            DataTable summaryTable = new DataTable("Detalle");
            summaryTable.Columns.Add("name");
            summaryTable.Columns.Add("value");
            summaryTable.Columns.Add("percent");
            DataRow drTemp;
            double dblTemp = 0d;
            drTemp = summaryTable.NewRow();
            drTemp[0] = "COEFICIENTES";
            drTemp[1] = "";
            drTemp[2] = "";
            summaryTable.Rows.Add(drTemp);

            drTemp = summaryTable.NewRow();
            dblTemp = 0d;
            try
            {
                // Common area over sales area. Sales here use area_ventas_ancla_sin_servicio
                // rather than the anchor total; e.g. 2000 over 10000 gives 0.2000.
                dblTemp = area_comun / (
                    area_ventas_ancla_sin_servicio +
                    area_cines +
                    area_sub_anclas_interiores +
                    area_sub_anclas_exteriores +
                    area_locales_modulos +
                    area_snacks +
                    area_islas_interiores
                );
            }
            catch { }
            drTemp[0] = "A.COMUN/A.VENTAS";
            drTemp[1] = dblTemp.ToString("#0.0000");
            drTemp[2] = "";
            summaryTable.Rows.Add(drTemp);

            drTemp = summaryTable.NewRow();
            dblTemp = 0d;
            try
            {
                // Double divided by the long count, e.g. 24000 m2 of parking over 400 spaces gives
                // 30.0000.
                dblTemp = area_estacionamiento / numero_cajones_estacion;
            }
            catch { }
            drTemp[0] = "M2 EST.X CAJON";
            drTemp[1] = dblTemp.ToString("#0.0000");
            drTemp[2] = "";
            summaryTable.Rows.Add(drTemp);

            drTemp = summaryTable.NewRow();
            dblTemp = 0d;
            try
            {
                // Adds the same areas AreaEstacionamiento subtracts from the terrain, except
                // billboards, parking carts and the maneuvering yard. The sum therefore equals
                // terreno minus estacionamiento minus those three. AreaServiciosGeneralesPorNivel
                // queries the database again here.
                dblTemp += 
                    area_sub_anclas_exteriores +
                    area_ventas_ancla_no1 +
                    area_carritos_interiores;
                dblTemp +=
                    area_locales_modulos +
                    area_snacks +
                    area_islas_interiores +
                    area_sub_anclas_interiores +
                    area_cines +
                    area_pasillo_interior;
                dblTemp +=
                    area_banqueta_techada +
                    area_pasillo_mnto +
                    area_banos +
                    AreaServiciosGeneralesPorNivel();


                // Example: a built sum of 25000 over 400 spaces gives 62.5000.
                dblTemp /= numero_cajones_estacion;
            }
            catch { }
            drTemp[0] = "M2 CONST.X CAJON";
            drTemp[1] = dblTemp.ToString("#0.0000");
            drTemp[2] = "";
            summaryTable.Rows.Add(drTemp);

            drTemp = summaryTable.NewRow();
            dblTemp = 0d;
            try
            {
                // The same sales sum as A.COMUN/A.VENTAS, taken per space, e.g. 10000 over 400
                // gives 25.0000.
                dblTemp = (area_ventas_ancla_sin_servicio +
                    area_cines +
                    area_sub_anclas_interiores +
                    area_sub_anclas_exteriores +
                    area_locales_modulos +
                    area_snacks +
                    area_islas_interiores) / numero_cajones_estacion;
            }
            catch { }
            drTemp[0] = "M2 VENTA X CAJON";
            drTemp[1] = dblTemp.ToString("#0.0000");
            drTemp[2] = "";
            summaryTable.Rows.Add(drTemp);

            drTemp = summaryTable.NewRow();
            dblTemp = 0d;
            try
            {
                // Parking over sales, e.g. 24000 over 10000 gives 2.4000.
                dblTemp = area_estacionamiento /
                    (area_ventas_ancla_sin_servicio + 
                    area_cines + 
                    area_sub_anclas_interiores +
                    area_sub_anclas_exteriores +
                    area_locales_modulos + 
                    area_snacks + 
                    area_islas_interiores);
            }
            catch { }
            drTemp[0] = "EST./VENTAS";
            drTemp[1] = dblTemp.ToString("#0.0000");
            drTemp[2] = "";
            summaryTable.Rows.Add(drTemp);

            drTemp = summaryTable.NewRow();
            drTemp[0] = "";
            drTemp[1] = "";
            drTemp[2] = "";
            summaryTable.Rows.Add(drTemp);

            double totalArea = 0d;

            // Total sales with service. The anchor enters through area_tienda_ancla, which covers
            // the whole anchor group including carts, billboard and yard. The ratios above use
            // area_ventas_ancla_sin_servicio instead.
            totalArea += area_sub_anclas_interiores +
                    area_sub_anclas_exteriores +
                    area_locales_modulos +
                    area_snacks;
            totalArea +=
                    area_islas_interiores +
                    area_cines +
                    area_tienda_ancla;

            dblTemp = 0d;
            try
            {
                // Share in percent, e.g. 1500 of 10000 gives 15, shown as "15.00%". The shares
                // that follow use the same steps.
                dblTemp = area_sub_anclas_interiores / totalArea;
                dblTemp *= 100;
            }
            catch { }
            drTemp = summaryTable.NewRow();
            drTemp[0] = "SUBANCLAS INTERIORES";
            drTemp[1] = area_sub_anclas_interiores.ToString("#,#.0000");
            drTemp[2] = dblTemp.ToString("#0.00") + "%";
            summaryTable.Rows.Add(drTemp);

            dblTemp = 0d;
            try
            {
                dblTemp = area_sub_anclas_exteriores / totalArea;
                dblTemp *= 100;
            }
            catch { }
            drTemp = summaryTable.NewRow();
            drTemp[0] = "SUBANCLAS EXTERIORES";
            drTemp[1] = area_sub_anclas_exteriores.ToString("#,#.0000");
            drTemp[2] = dblTemp.ToString("#0.00") + "%";
            summaryTable.Rows.Add(drTemp);

            dblTemp = 0d;
            try
            {
                dblTemp = area_locales_modulos /
                    totalArea;
                dblTemp *= 100;
            }
            catch { }
            drTemp = summaryTable.NewRow();
            drTemp[0] = "LOCALES";
            drTemp[1] = area_locales_modulos.ToString("#,#.0000");
            drTemp[2] = dblTemp.ToString("#0.00") + "%";
            summaryTable.Rows.Add(drTemp);
            
            dblTemp = 0d;
            try
            {
                dblTemp = area_snacks / totalArea;
                dblTemp *= 100;
            }
            catch { }
            drTemp = summaryTable.NewRow();
            drTemp[0] = "SNACKS";
            drTemp[1] = area_snacks.ToString("#,#.0000");
            drTemp[2] = dblTemp.ToString("#0.00") + "%";
            summaryTable.Rows.Add(drTemp);

            dblTemp = 0d;
            try
            {
                dblTemp = area_islas_interiores / totalArea;
                dblTemp *= 100;
            }
            catch { }
            drTemp = summaryTable.NewRow();
            drTemp[0] = "ISLAS INTERIORES";
            drTemp[1] = area_islas_interiores.ToString("#,#.0000");
            drTemp[2] = dblTemp.ToString("#0.00") + "%";
            summaryTable.Rows.Add(drTemp);

            dblTemp = 0d;
            try
            {
                dblTemp = area_cines / totalArea;
                dblTemp *= 100;
            }
            catch { }
            drTemp = summaryTable.NewRow();
            drTemp[0] = "CINES";
            drTemp[1] = area_cines.ToString("#,#.0000");
            drTemp[2] = dblTemp.ToString("#0.00") + "%";
            summaryTable.Rows.Add(drTemp);

            dblTemp = 0d;
            try
            {
                dblTemp = area_tienda_ancla / totalArea;
                dblTemp *= 100;
            }
            catch { }
            drTemp = summaryTable.NewRow();
            drTemp[0] = "T. ANCLA No 1";
            drTemp[1] = area_tienda_ancla.ToString("#,#.0000");
            drTemp[2] = dblTemp.ToString("#0.00") + "%";
            summaryTable.Rows.Add(drTemp);

            drTemp = summaryTable.NewRow();
            drTemp[0] = "A.T. VENTAS CON SERVICIO";
            drTemp[1] = totalArea.ToString("#,#.0000");
            // This row shows the divisor itself with a fixed 100.00% rather than a sum of the
            // shares. FormatGridCellsCoef bolds it as the last row.
            drTemp[2] = "100.00%";
            summaryTable.Rows.Add(drTemp);

            dgdResumen.DataSource = summaryTable;

            // Adds in table style
            AddCellFormattingColumnStyles2(dgdResumen, new FormatCellEventHandler(FormatGridCellsCoef));
            // Column 2 is the percentage text.
            dgdResumen.TableStyles[0].GridColumnStyles[2].Alignment =
                            HorizontalAlignment.Right;
        }
        #region TERRENO
        /// <summary>
        /// Queries the terrain category and takes the "area" field of the first result row. The
        /// area is 0 if the query reports failure, returns no row, or the value does not parse. The
        /// row is filled in place and returned, so the caller can insert it at index 1.
        /// </summary>
        private DataRow AreaTerreno(DataRow dtr)
        {
            // Recuperar AREA ESPECIFICA DE TERRENO
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.terreno_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            dtr[0] = "TERRENO";
            dtr[1] = dblArea.ToString("#,#0.0000");
            this.area_terreno = dblArea;
            return dtr;
        }
        #endregion
        #region ESTACIONAMIENTO
        /// <summary>
        /// Worked example: terreno 50000 minus billboard 100, parking carts 200 and yard 700 gives
        /// 49000. Minus anchor 8000 and interior carts 300 gives 40700. Minus locales 6000, snacks
        /// 200, islas 150, interior sub-anchors 3000, cines 2500 and aisle 1800 gives 27050. Minus
        /// sidewalk 400, maintenance aisle 300, baths 250 and level services 500 gives 25600. Minus
        /// exterior sub-anchors 1600 gives 24000.
        /// </summary>
        private DataRow AreaEstacionamiento(DataTable detailTable)
        {
            // Calcular AREA DE ESTACIONAMIENTO
            double dblArea = 0d;
            // Only the new row is taken from detailTable. The caller inserts it at position 2.
            DataRow dtrTemp = detailTable.NewRow();
            dblArea = this.area_terreno - (
                this.area_anuncios_panoramicos +
                this.area_carritos_estacionamiento +
                this.area_patio_maniobras);
            dblArea -= this.area_ventas_ancla_no1 +
                this.area_carritos_interiores;
            dblArea -= this.area_locales_modulos +
                this.area_snacks +
                this.area_islas_interiores +
                this.area_sub_anclas_interiores +
                this.area_cines +
                this.area_pasillo_interior;
            dblArea -= this.area_banqueta_techada +
                this.area_pasillo_mnto +
                this.area_banos +
                this.AreaServiciosGeneralesPorNivel();
            dblArea -= this.area_sub_anclas_exteriores;

            this.area_estacionamiento = dblArea;
            dtrTemp[0] = "ESTACIONAMIENTO";
            dtrTemp[1] = dblArea.ToString("#,#0.0000");
            return dtrTemp;
        }
        #endregion
        #region NO DE CAJONES EN ESTACIONAMIENTO
        /// <summary>
        /// Reads the count from the "area" field of the cajones category. It is shown with four
        /// decimals, e.g. "412.0000", but stored as a truncated long.
        /// </summary>
        private DataRow NumCajonesEstacionamiento(DataRow dtr)
        {
            // Recuperar NUMERO DE CAJONES DE ESTACIONAMIENTO
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.cajones_estacionamiento_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            this.numero_cajones_estacion = (long)dblArea;
            dtr[0] = "# DE CAJONES ESTACIONAMIENTO";
            dtr[1] = dblArea.ToString("#,#0.0000");
            return dtr;
        }
        #endregion
        #region VENTAS (TODOS)
        #region VENTAS ANCLA
        /// <summary>
        /// Runs two queries on the shared DataHelper: first the anchor's ground-floor services,
        /// then anchor sales. The row shows their sum, e.g. 500 + 3000 gives "3,500.0000", while
        /// area_ventas_ancla_sin_servicio keeps only the 3000. If the first query yields nothing,
        /// the row shows sales alone.
        /// </summary>
        private DataRow AreaVentasAncla(DataRow dtr)
        {
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.servicios_pb_tiendaAncla_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            // Clearing reuses the parameter table for the second query, so both keys are added
            // again.
            Params.Clear();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.ventas_ancla_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try
                    {
                        dblArea += double.Parse(this.DataHelper.FieldValue("area").ToString());
                        // Parsed again from the same field before any later query replaces the
                        // result.
                        area_ventas_ancla_sin_servicio = double.Parse(this.DataHelper.FieldValue("area").ToString());
                    }
                    catch { }

            this.area_ventas_ancla_no1 = dblArea;
            dtr[0] = "VENTAS ANCLA";
            dtr[1] = dblArea.ToString("#,#0.0000");
            return dtr;
        }
        #endregion
        #region VENTAS CARRITOS INTERIORES
        /// <summary>
        /// Same single-value fetch as AreaTerreno, for interior carts. The value is also subtracted
        /// in AreaEstacionamiento and counted in the built area per space.
        /// </summary>
        private DataRow AreaCarritosInteriores(DataRow dtr)
        {
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.carritos_interiores_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            this.area_carritos_interiores = dblArea;
            dtr[0] = "CARRITOS INTERIORES";
            dtr[1] = dblArea.ToString("#,#0.0000");
            return dtr;
        }
        #endregion
        #region VENTAS CARRITOS ESTACIONAMIENTO
        /// <summary>
        /// Parking carts belong to the anchor group and to the terrain deductions, but not to the
        /// built area per space.
        /// </summary>
        private DataRow AreaCarritosEstacionamiento(DataRow dtr)
        {
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.carritos_estacionamiento_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            dtr[0] = "CARRITOS ESTACIONAMIENTO";
            dtr[1] = dblArea.ToString("#,#0.0000");
            this.area_carritos_estacionamiento = dblArea;
            return dtr;
        }
        #endregion
        #region VENTAS ANUNCIO PANORAMICO
        /// <summary>
        /// Billboard area, part of the anchor group and subtracted first from the terrain in
        /// AreaEstacionamiento.
        /// </summary>
        private DataRow AreaAnuncioPanoramico(DataRow dtr)
        {
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.anuncio_panoramico_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            dtr[0] = "ANUNCIO PANORAMICO";
            dtr[1] = dblArea.ToString("#,#0.0000");
            this.area_anuncios_panoramicos = dblArea;
            return dtr;
        }
        #endregion
        #region VENTAS PATIO DE MANIOBRAS
        /// <summary>
        /// Maneuvering yard, handled like the billboard: anchor group and terrain deduction only.
        /// </summary>
        private DataRow AreaPatioManiobras(DataRow dtr)
        {
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.patio_maniobras_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            dtr[0] = "PATIO DE MANIOBRAS";
            dtr[1] = dblArea.ToString("#,#0.0000");
            this.area_patio_maniobras = dblArea;
            return dtr;
        }
        #endregion
        #region VENTAS SNACKS
        /// <summary>
        /// Uses AreaSnack_Isla, whose first row gives a count and an area, and puts the count in
        /// the label, e.g. "SNACKS (12)". With no result the row reads "SNACKS (0)" with area 0. If
        /// the count reads but the area fails to parse, the label keeps the count and the area
        /// stays 0.
        /// </summary>
        private DataRow AreaSnacks(DataRow dtr)
        {
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.snack_id, "True");

            string cantidad = "0";
            double dblArea = 0d;

            VisualOp.DataHelper = this.DataHelper;

            if (VisualOp.AreaSnack_Isla(Params))
            {
                if (this.DataHelper.Next())
                    try
                    {
                        cantidad = this.DataHelper.FieldValue("cantidad").ToString();
                        dblArea +=
                            double.Parse(this.DataHelper.FieldValue("area").ToString());
                    }
                    catch { }
            }

            this.area_snacks = dblArea;
            dtr[0] = "SNACKS (" + cantidad + ")";
            dtr[1] = dblArea.ToString("#,#0.0000");
            return dtr;
        }
        #endregion
        #region MESAS
        /// <summary>
        /// Returns a number instead of a row, and the caller adds it to the snacks-and-islands
        /// total. area_mesas is assigned only when a value parses; otherwise its previous value is
        /// returned, 0 on the first call.
        /// </summary>
        private double AreaMesas()
        {
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.mesas_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try
                    {
                        this.area_mesas =
                            double.Parse(this.DataHelper.FieldValue("area").ToString());
                    }
                    catch { }

            return this.area_mesas;
        }
        #endregion
        #region ISLAS INTERIORES
        /// <summary>
        /// Same count-and-area query and label as AreaSnacks, for interior islands.
        /// </summary>
        private DataRow AreaIslasInteriores(DataRow dtr)
        {
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.isla_interior_id, "True");

            string cantidad = "0";
            double dblArea = 0d;

            VisualOp.DataHelper = this.DataHelper;

            if (VisualOp.AreaSnack_Isla(Params))
            {
                if (this.DataHelper.Next())
                    try
                    {
                        cantidad = this.DataHelper.FieldValue("cantidad").ToString();
                        dblArea +=
                            double.Parse(this.DataHelper.FieldValue("area").ToString());
                    }
                    catch { }
            }

            this.area_islas_interiores = dblArea;
            dtr[0] = "ISLAS INTERIORES (" + cantidad + ")";
            dtr[1] = dblArea.ToString("#,#0.0000");
            return dtr;
        }
        #endregion
        #region TODOS MENOS SUBANCLAS INTERIORES E SUBANCLAS EXTERIORES
        /// <summary>
        /// Runs AreaModulos with the warehouse filter only, turns every result row into a name and
        /// area row, then appends TOTAL MODULOS. A row whose area does not parse is left out of
        /// both the list and the sum, because Rows.Add comes after the parse.
        /// </summary>
        private DataTable AreaVentas(DataTable detailTable)
        {
            // LOCALES Y MODULOS
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            // Clone gives the name and area schema, so LoadData can copy the fields by index.
            DataTable GridTable = detailTable.Clone();
            DataRow drTemp;
            double dblArea = 0d;

            VisualOp.DataHelper = this.DataHelper;

            if (VisualOp.AreaModulos(Params))
            {
                dblArea = 0d;
                foreach (DataRow dtr in this.DataHelper.DataTable.Rows)
                {
                    try
                    {
                        drTemp = GridTable.NewRow();
                        drTemp[0] = dtr["name"].ToString();
                        // The area is parsed and reformatted, so 1234.5 shows as "1,234.5000".
                        drTemp[1] = double.Parse(dtr["area"].ToString()).ToString("#,#0.0000");
                        dblArea += double.Parse(dtr["area"].ToString());
                        GridTable.Rows.Add(drTemp);
                    }
                    catch { }
                }
            }
            this.area_locales_modulos = dblArea;
            drTemp = GridTable.NewRow();
            drTemp[0] = "TOTAL MODULOS";
            drTemp[1] = dblArea.ToString("#,#0.0000");
            GridTable.Rows.Add(drTemp);

            return GridTable;
        }
        #endregion
        #region SUBANCLAS INTERIORES
        /// <summary>
        /// Lists every row returned for the category set through Ancla_ID and sums them into
        /// area_sub_anclas_interiores. It appends TOTAL SUBANCLAS even when nothing is returned.
        /// </summary>
        private DataTable AreaSubAnclasInteriores(DataTable detailTable)
        {
            // SUBANCLAS
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.ancla_id, "True");

            DataTable GridTable = detailTable.Clone();
            DataRow drTemp;
            double dblArea = 0d;

            VisualOp.DataHelper = this.DataHelper;

            if (VisualOp.AreaMultipleCategoria(Params))
            {
                foreach (DataRow dtr in this.DataHelper.DataTable.Rows)
                {
                    try
                    {
                        drTemp = GridTable.NewRow();
                        drTemp[0] = dtr["name"].ToString();
                        drTemp[1] = double.Parse(dtr["area"].ToString()).ToString("#,#0.0000");
                        dblArea += double.Parse(dtr["area"].ToString());
                        GridTable.Rows.Add(drTemp);
                    }
                    catch { }
                }
            }

            this.area_sub_anclas_interiores = dblArea;
            drTemp = GridTable.NewRow();
            drTemp[0] = "TOTAL SUBANCLAS";
            drTemp[1] = dblArea.ToString("#,#0.0000");
            GridTable.Rows.Add(drTemp);
            return GridTable;
        }
        #endregion
        #region CINES
        /// <summary>
        /// Lists each cinema as "CINE (name)" and sums them into area_cines. The total row depends
        /// on the result count: none for one row, TOTAL CINES for more than one, and CINES with
        /// 0.0000 for none.
        /// </summary>
        private DataTable AreaCines(DataTable detailTable)
        {
            // CINES
            Hashtable Params = new Hashtable();
            bool MultipleCines = false;
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.cine_id, "True");

            DataTable GridTable = detailTable.Clone();
            DataRow drTemp;
            double dblArea = 0d;

            VisualOp.DataHelper = this.DataHelper;

            if (VisualOp.AreaMultipleCategoria(Params))
            {
                // Only picks the total row's label; whether a total row appears is decided by the
                // count check after the loop.
                MultipleCines = this.DataHelper.DataTable.Rows.Count > 1;
                foreach (DataRow dtr in this.DataHelper.DataTable.Rows)
                {
                    try
                    {
                        drTemp = GridTable.NewRow();
                        drTemp[0] = "CINE (" + dtr["name"].ToString() + ")";
                        drTemp[1] = double.Parse(dtr["area"].ToString()).ToString("#,#0.0000");
                        // Sums the reformatted text rather than the raw value, so each cinema is
                        // rounded to four decimals before being added.
                        dblArea += double.Parse(drTemp[1].ToString());
                        GridTable.Rows.Add(drTemp);
                    }
                    catch { }
                }
            }

            // Checks the same result table the loop read, which is why a single cinema gets no
            // separate total.
            if (this.DataHelper.DataTable.Rows.Count != 1)
            {
                drTemp = GridTable.NewRow();
                drTemp[0] = MultipleCines ? "TOTAL CINES" : "CINES";
                drTemp[1] = dblArea.ToString("#,#0.0000");
                GridTable.Rows.Add(drTemp);
            }
            this.area_cines = dblArea;
            return GridTable;
        }
        #endregion
        #region SUBANCLAS EXTERIORES
        /// <summary>
        /// Same listing as the interior sub-anchors, but filtered by the id set through
        /// Sub_Ancla_ID. Its sum becomes both the total row and area_sub_anclas_exteriores.
        /// </summary>
        private DataTable AreaSubAnclasExteriores(DataTable detailTable)
        {
            // SUBANCLAS
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.sub_ancla_id, "True");

            DataTable GridTable = detailTable.Clone();
            DataRow drTemp;
            double dblArea = 0d;

            VisualOp.DataHelper = this.DataHelper;

            if (VisualOp.AreaMultipleCategoria(Params))
            {
                foreach (DataRow dtr in this.DataHelper.DataTable.Rows)
                {
                    try
                    {
                        drTemp = GridTable.NewRow();
                        drTemp[0] = dtr["name"].ToString();
                        drTemp[1] = double.Parse(dtr["area"].ToString()).ToString("#,#0.0000");
                        dblArea += double.Parse(dtr["area"].ToString());
                        GridTable.Rows.Add(drTemp);
                    }
                    catch { }
                }
            }
            drTemp = GridTable.NewRow();
            drTemp[0] = "TOTAL SUBANCLAS EXTERIORES";
            drTemp[1] = dblArea.ToString("#,#0.0000");
            this.area_sub_anclas_exteriores = dblArea;
            GridTable.Rows.Add(drTemp);
            return GridTable;
        }
        #endregion
        #endregion
        #region AREA COMUN
        #region AREA COMUN PASILLO INTERIOR
        /// <summary>
        /// Single-value fetch. This aisle is listed under common area, but AreaEstacionamiento also
        /// subtracts it and the built-area ratio adds it.
        /// </summary>
        private DataRow AreaPasilloInterior(DataRow dtr)
        {
            // Recuperar AREA DE PASILLO INTERIOR
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.pasillo_interior_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            this.area_pasillo_interior = dblArea;
            dtr[0] = "PASILLO INTERIOR";
            dtr[1] = dblArea.ToString("#,#0.0000");
            return dtr;
        }
        #endregion
        #region AREA COMUN BANQUETA EXTERIOR TECHADA
        /// <summary>
        /// Stored value is subtracted in AreaEstacionamiento and added to the built area per space.
        /// </summary>
        private DataRow AreaBanquetaExtTechada(DataRow dtr)
        {
            // Recuperar AREA DE BANQUETA EXTERIOR TECHADA
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.banqueta_exterior_techada_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            dtr[0] = "BANQUETA EXTERIOR TECHADA";
            dtr[1] = dblArea.ToString("#,#0.0000");
            this.area_banqueta_techada = dblArea;
            return dtr;
        }
        #endregion
        #region AREA COMUN PASILLO DE MANTENIMIENTO
        /// <summary>
        /// Same use as the covered sidewalk: a parking deduction and part of the built area per
        /// space.
        /// </summary>
        private DataRow AreaPasilloMnto(DataRow dtr)
        {
            // Recuperar AREA DE PASILLO DE MANTENIMIENTO
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.pasillo_mantenimiento_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            dtr[0] = "PASILLO DE MANTENIMIENTO";
            dtr[1] = dblArea.ToString("#,#0.0000");
            this.area_pasillo_mnto = dblArea;
            return dtr;
        }
        #endregion
        #region AREA COMUN ADMINISTRACION
        /// <summary>
        /// Fills the row only; no field keeps this value, so it reaches the summary solely through
        /// area_comun.
        /// </summary>
        private DataRow AreaAdministracion(DataRow dtr)
        {
            // Recuperar AREA DE ADMINISTRACION
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.administracion_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            dtr[0] = "ADMINISTRACION";
            dtr[1] = dblArea.ToString("#,#0.0000");
            return dtr;
        }
        #endregion
        #region AREA COMUN BAÑOS
        /// <summary>
        /// Stored value is subtracted in AreaEstacionamiento and added to the built area per space.
        /// </summary>
        private DataRow AreaBanos(DataRow dtr)
        {
            // Recuperar AREA DE BANOS
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.banos_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            dtr[0] = "BAÑOS";
            dtr[1] = dblArea.ToString("#,#0.0000");
            this.area_banos = dblArea;
            return dtr;
        }
        #endregion
        #region AREA COMUN SERVICIOS GENERALES
        /// <summary>
        /// Gives the all-level services area for the common-area row and keeps no field. Parking
        /// and built area use the level-filtered figure from AreaServiciosGeneralesPorNivel
        /// instead.
        /// </summary>
        private DataRow AreaServiciosGenerales(DataRow dtr)
        {
            // Recuperar AREA DE SERVICIOS GENERALES
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.servicios_generales_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaMultipleCategoria(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            dtr[0] = "SERVICIOS GRALES";
            dtr[1] = dblArea.ToString("#,#0.0000");
            return dtr;
        }

        private double AreaServiciosGeneralesPorNivel()
        {
            // Recuperar AREA DE SERVICIOS GENERALES EN PLANTA BAJA
            Hashtable Params = new Hashtable();
            Params.Add("@wrhs_id@", this.wrhs_id, "True");
            Params.Add("@category_id@", this.servicios_generales_id, "True");
            Params.Add("@level_id@", this.level1_id, "True");

            VisualOp.DataHelper = this.DataHelper;

            double dblArea = 0d;
            if (VisualOp.AreaServiciosGralesNivel(Params))
                if (this.DataHelper.Next())
                    try { dblArea = double.Parse(this.DataHelper.FieldValue("area").ToString()); }
                    catch { }

            this.area_servicios_generales_PB = dblArea;
            return dblArea;
        }
        #endregion
        #endregion

        /// <summary>
        /// Replaces the grid's table styles with one built from the bound table. Each data column
        /// gets one formattable text column that raises handler, so cells can be styled row by row.
        /// Headers and widths are then set by index for the two detail columns.
        /// </summary>
        private void AddCellFormattingColumnStyles(Pritelor.Next.Windows.Forms.DataGrid grid,
          FormatCellEventHandler handler)
        {
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // Reads the bound table back through DataSource as a DataView. The style's MappingName
            // must equal that table's name, Detalle, for the grid to apply it.
            DataTable table = ((DataView)grid.DataSource).Table;
            tableStyle.MappingName = table.TableName;

            for (int i = 0; i < table.Columns.Count; i++)
            {
                DataGridFormattableTextBoxColumn columnStyle =
                  new DataGridFormattableTextBoxColumn(i);
                columnStyle.MappingName = table.Columns[i].ColumnName;
                columnStyle.HeaderText = table.Columns[i].ColumnName;
                columnStyle.SetCellFormat += handler;
                tableStyle.GridColumnStyles.Add(columnStyle);
            }

            tableStyle.GridLineStyle = DataGridLineStyle.None;
            tableStyle.AllowSorting = false;
            // Clear drops the designer's styles, leaving this one at index 0, where the callers
            // adjust alignment.
            grid.TableStyles.Clear();
            grid.TableStyles.Add(tableStyle);
            grid.TableStyles[0].GridColumnStyles[0].HeaderText = "AREA O CONCEPTO";
            grid.TableStyles[0].GridColumnStyles[0].Width = 200;
            grid.TableStyles[0].GridColumnStyles[1].HeaderText = "TOTAL";
            grid.TableStyles[0].GridColumnStyles[1].Width = 200;
        }
        /// <summary>
        /// Same construction as AddCellFormattingColumnStyles, for the three-column summary with
        /// its own headers and widths.
        /// </summary>
        private void AddCellFormattingColumnStyles2(Pritelor.Next.Windows.Forms.DataGrid grid,
          FormatCellEventHandler handler)
        {
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            DataTable table = ((DataView)grid.DataSource).Table;
            tableStyle.MappingName = table.TableName;

            for (int i = 0; i < table.Columns.Count; i++)
            {
                DataGridFormattableTextBoxColumn columnStyle =
                  new DataGridFormattableTextBoxColumn(i);
                columnStyle.MappingName = table.Columns[i].ColumnName;
                columnStyle.HeaderText = table.Columns[i].ColumnName;
                columnStyle.SetCellFormat += handler;
                tableStyle.GridColumnStyles.Add(columnStyle);
            }

            tableStyle.GridLineStyle = DataGridLineStyle.None;
            tableStyle.AllowSorting = false;
            grid.TableStyles.Clear();
            grid.TableStyles.Add(tableStyle);
            grid.TableStyles[0].GridColumnStyles[0].HeaderText = "CONCEPTO";
            grid.TableStyles[0].GridColumnStyles[0].Width = 180;
            grid.TableStyles[0].GridColumnStyles[1].HeaderText = "AREA";
            grid.TableStyles[0].GridColumnStyles[1].Width = 120;
            grid.TableStyles[0].GridColumnStyles[2].HeaderText = "%/VENTA";
            grid.TableStyles[0].GridColumnStyles[2].Width = 120;
        }
        /// <summary>
        /// Bolds rows whose index is in rowsWithBlack: bold italic for the label and bold for the
        /// value. The int row index matches the boxed ints in the list by value.
        /// </summary>
        private void FormatGridCellsDetalle(object sender,
              DataGridFormatCellEventArgs e)
        {
            if (this.rowsWithBlack.Contains(e.Row))
            {
                if (e.Column == 0)
                    e.TextFont = new Font(
                      e.TextFont.Name, e.TextFont.Size, FontStyle.Bold | FontStyle.Italic);
                else
                    e.TextFont = new Font(
                      e.TextFont.Name, e.TextFont.Size, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Bolds every label in column 0 and the whole last row, the sales-with-service total.
        /// </summary>
        private void FormatGridCellsCoef(object sender,
              DataGridFormatCellEventArgs e)
        {
            // The last index is read from the bound table on each call, so it follows the
            // summary's actual row count.
            if (e.Column == 0 || e.Row == ((DataView)dgdResumen.DataSource).Table.Rows.Count - 1)
            {
                e.TextFont = new Font(
                  e.TextFont.Name, e.TextFont.Size, FontStyle.Bold);
            }
        }
		#endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with two read-only grids stacked in a window whose minimum and maximum
        /// sizes are both 494 by 786, so it cannot be resized. Each grid gets its own DataHelper
        /// instance and four table styles, which AddCellFormattingColumnStyles and
        /// AddCellFormattingColumnStyles2 clear at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSAreaTableForm));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.dgdDetalle = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdResumen = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdResumen)).BeginInit();
            this.SuspendLayout();
            // 
            // dgdDetalle
            // 
            this.dgdDetalle.AllowExport = true;
            this.dgdDetalle.AllowImport = false;
            this.dgdDetalle.AllowNewRow = true;
            this.dgdDetalle.AllowPrint = false;
            this.dgdDetalle.AllowSorting = false;
            this.dgdDetalle.BackgroundColor = System.Drawing.Color.White;
            this.dgdDetalle.CaptionVisible = false;
            this.dgdDetalle.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Table;
            dataHelper1.Status = Pritelor.Api.Database.Status.Enabled;
            this.dgdDetalle.DataHelper = dataHelper1;
            this.dgdDetalle.DataMember = "";
            this.dgdDetalle.DefaultName = null;
            this.dgdDetalle.DeleteCommand = null;
            this.dgdDetalle.GridLineColor = System.Drawing.Color.Transparent;
            this.dgdDetalle.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.dgdDetalle.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgdDetalle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetalle.InsertCommand = null;
            this.dgdDetalle.KeyColumnIndex = 0;
            this.dgdDetalle.Location = new System.Drawing.Point(12, 12);
            this.dgdDetalle.Name = "dgdDetalle";
            this.dgdDetalle.PrintTemplate = null;
            this.dgdDetalle.ReadOnly = true;
            this.dgdDetalle.SingleSelect = false;
            this.dgdDetalle.Size = new System.Drawing.Size(462, 535);
            this.dgdDetalle.SqlCommand = null;
            this.dgdDetalle.TabIndex = 2;
            this.dgdDetalle.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle7,
            this.dataGridTableStyle5,
            this.dataGridTableStyle3,
            this.dataGridTableStyle1});
            this.dgdDetalle.UpdateCommand = null;
            this.dgdDetalle.UseCheckBoxColumn = false;
            this.dgdDetalle.VoidEdit = false;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdDetalle;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdDetalle;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdDetalle;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdDetalle;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdResumen
            // 
            this.dgdResumen.AllowExport = true;
            this.dgdResumen.AllowImport = false;
            this.dgdResumen.AllowNewRow = true;
            this.dgdResumen.AllowPrint = false;
            this.dgdResumen.AllowSorting = false;
            this.dgdResumen.BackgroundColor = System.Drawing.Color.White;
            this.dgdResumen.CaptionVisible = false;
            this.dgdResumen.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Table;
            dataHelper2.Status = Pritelor.Api.Database.Status.Enabled;
            this.dgdResumen.DataHelper = dataHelper2;
            this.dgdResumen.DataMember = "";
            this.dgdResumen.DefaultName = null;
            this.dgdResumen.DeleteCommand = null;
            this.dgdResumen.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.dgdResumen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdResumen.InsertCommand = null;
            this.dgdResumen.KeyColumnIndex = 0;
            this.dgdResumen.Location = new System.Drawing.Point(11, 565);
            this.dgdResumen.Name = "dgdResumen";
            this.dgdResumen.PrintTemplate = null;
            this.dgdResumen.ReadOnly = true;
            this.dgdResumen.SingleSelect = false;
            this.dgdResumen.Size = new System.Drawing.Size(462, 175);
            this.dgdResumen.SqlCommand = null;
            this.dgdResumen.TabIndex = 3;
            this.dgdResumen.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle8,
            this.dataGridTableStyle6,
            this.dataGridTableStyle4,
            this.dataGridTableStyle2});
            this.dgdResumen.UpdateCommand = null;
            this.dgdResumen.UseCheckBoxColumn = false;
            this.dgdResumen.VoidEdit = false;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdResumen;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdResumen;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdResumen;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdResumen;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // POSAreaTableForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 752);
            this.Controls.Add(this.dgdResumen);
            this.Controls.Add(this.dgdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(494, 786);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(494, 786);
            this.Name = "POSAreaTableForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cuadro de áreas";
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdResumen)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
