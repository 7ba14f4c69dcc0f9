using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms{
	/// <summary>
	/// Esta clase representa la pantalla del Punto de Venta para Restaurantes.
	/// </summary>
	public partial class POSWaiterForm : SuiteForm{

		private void InitializeComponentPart5(){
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(POSWaiterForm));
			pBtnSelectProd1.Location = new System.Drawing.Point(4, 2);
			pBtnSelectProd1.Name = "pBtnSelectProd1";
			pBtnSelectProd1.PictureButtonReferenceName = "";
			pBtnSelectProd1.Resources = null;
			pBtnSelectProd1.Row = null;
			pBtnSelectProd1.Size = new System.Drawing.Size(102, 70);
			pBtnSelectProd1.TabIndex = 51;
			pBtnSelectProd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnSelectProd1.Toggle = false;
			pBtnSelectProd1.Value = null;
			pBtnSelectProd1.Value2 = null;
			//
			//pBtnSProdRigth
			//
			pBtnSProdRigth.AutoHide = false;
			pBtnSProdRigth.ClickColor = System.Drawing.Color.Empty;
			pBtnSProdRigth.Control = null;
			pBtnSProdRigth.DataSetIndex = 0;
			pBtnSProdRigth.DefaultColor = System.Drawing.Color.Empty;
			pBtnSProdRigth.Font = new System.Drawing.Font("Verdana", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pBtnSProdRigth.Image = (System.Drawing.Image) (resources.GetObject("pBtnSProdRigth.Image"));
			pBtnSProdRigth.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnSProdRigth.ImageClick"));
			pBtnSProdRigth.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnSProdRigth.ImageDefault"));
			pBtnSProdRigth.ImageDisabled = null;
			pBtnSProdRigth.ImageOn = null;
			pBtnSProdRigth.ImageOver = null;
			pBtnSProdRigth.IsOn = false;
			pBtnSProdRigth.Location = new System.Drawing.Point(606, 0);
			pBtnSProdRigth.Name = "pBtnSProdRigth";
			pBtnSProdRigth.PictureButtonReferenceName = "";
			pBtnSProdRigth.Resources = null;
			pBtnSProdRigth.Row = null;
			pBtnSProdRigth.Size = new System.Drawing.Size(50, 61);
			pBtnSProdRigth.TabIndex = 34;
			pBtnSProdRigth.Tag = "";
			pBtnSProdRigth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnSProdRigth.Toggle = false;
			pBtnSProdRigth.Value = null;
			pBtnSProdRigth.Value2 = null;
			//
			//pBtnSProdLeft
			//
			pBtnSProdLeft.AutoHide = false;
			pBtnSProdLeft.ClickColor = System.Drawing.Color.Empty;
			pBtnSProdLeft.Control = null;
			pBtnSProdLeft.DataSetIndex = 0;
			pBtnSProdLeft.DefaultColor = System.Drawing.Color.Empty;
			pBtnSProdLeft.Font = new System.Drawing.Font("Verdana", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pBtnSProdLeft.Image = (System.Drawing.Image) (resources.GetObject("pBtnSProdLeft.Image"));
			pBtnSProdLeft.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnSProdLeft.ImageClick"));
			pBtnSProdLeft.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnSProdLeft.ImageDefault"));
			pBtnSProdLeft.ImageDisabled = null;
			pBtnSProdLeft.ImageOn = null;
			pBtnSProdLeft.ImageOver = null;
			pBtnSProdLeft.IsOn = false;
			pBtnSProdLeft.Location = new System.Drawing.Point(17, 0);
			pBtnSProdLeft.Name = "pBtnSProdLeft";
			pBtnSProdLeft.PictureButtonReferenceName = "";
			pBtnSProdLeft.Resources = null;
			pBtnSProdLeft.Row = null;
			pBtnSProdLeft.Size = new System.Drawing.Size(50, 61);
			pBtnSProdLeft.TabIndex = 33;
			pBtnSProdLeft.Tag = "";
			pBtnSProdLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnSProdLeft.Toggle = false;
			pBtnSProdLeft.Value = null;
			pBtnSProdLeft.Value2 = null;
			//
			//pBtnSProdTab4
			//
			pBtnSProdTab4.AutoHide = false;
			pBtnSProdTab4.ClickColor = System.Drawing.Color.Empty;
			pBtnSProdTab4.Control = null;
			pBtnSProdTab4.DataSetIndex = 0;
			pBtnSProdTab4.DefaultColor = System.Drawing.Color.Empty;
			pBtnSProdTab4.Font = new System.Drawing.Font("Verdana", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pBtnSProdTab4.Image = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab4.Image"));
			pBtnSProdTab4.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab4.ImageClick"));
			pBtnSProdTab4.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab4.ImageDefault"));
			pBtnSProdTab4.ImageDisabled = null;
			pBtnSProdTab4.ImageOn = null;
			pBtnSProdTab4.ImageOver = null;
			pBtnSProdTab4.IsOn = false;
			pBtnSProdTab4.Location = new System.Drawing.Point(470, 16);
			pBtnSProdTab4.Name = "pBtnSProdTab4";
			pBtnSProdTab4.PictureButtonReferenceName = "";
			pBtnSProdTab4.Resources = null;
			pBtnSProdTab4.Row = null;
			pBtnSProdTab4.Size = new System.Drawing.Size(134, 47);
			pBtnSProdTab4.TabIndex = 32;
			pBtnSProdTab4.Tag = "";
			pBtnSProdTab4.Text = "Category";
			pBtnSProdTab4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnSProdTab4.Toggle = false;
			pBtnSProdTab4.Value = null;
			pBtnSProdTab4.Value2 = null;
			//
			//pBtnSProdTab3
			//
			pBtnSProdTab3.AutoHide = false;
			pBtnSProdTab3.ClickColor = System.Drawing.Color.Empty;
			pBtnSProdTab3.Control = null;
			pBtnSProdTab3.DataSetIndex = 0;
			pBtnSProdTab3.DefaultColor = System.Drawing.Color.Empty;
			pBtnSProdTab3.Font = new System.Drawing.Font("Verdana", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pBtnSProdTab3.Image = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab3.Image"));
			pBtnSProdTab3.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab3.ImageClick"));
			pBtnSProdTab3.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab3.ImageDefault"));
			pBtnSProdTab3.ImageDisabled = null;
			pBtnSProdTab3.ImageOn = null;
			pBtnSProdTab3.ImageOver = null;
			pBtnSProdTab3.IsOn = false;
			pBtnSProdTab3.Location = new System.Drawing.Point(336, 16);
			pBtnSProdTab3.Name = "pBtnSProdTab3";
			pBtnSProdTab3.PictureButtonReferenceName = "";
			pBtnSProdTab3.Resources = null;
			pBtnSProdTab3.Row = null;
			pBtnSProdTab3.Size = new System.Drawing.Size(134, 47);
			pBtnSProdTab3.TabIndex = 31;
			pBtnSProdTab3.Tag = "";
			pBtnSProdTab3.Text = "Category";
			pBtnSProdTab3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnSProdTab3.Toggle = false;
			pBtnSProdTab3.Value = null;
			pBtnSProdTab3.Value2 = null;
			//
			//pBtnSProdTab2
			//
			pBtnSProdTab2.AutoHide = false;
			pBtnSProdTab2.ClickColor = System.Drawing.Color.Empty;
			pBtnSProdTab2.Control = null;
			pBtnSProdTab2.DataSetIndex = 0;
			pBtnSProdTab2.DefaultColor = System.Drawing.Color.Empty;
			pBtnSProdTab2.Font = new System.Drawing.Font("Verdana", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pBtnSProdTab2.Image = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab2.Image"));
			pBtnSProdTab2.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab2.ImageClick"));
			pBtnSProdTab2.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab2.ImageDefault"));
			pBtnSProdTab2.ImageDisabled = null;
			pBtnSProdTab2.ImageOn = null;
			pBtnSProdTab2.ImageOver = null;
			pBtnSProdTab2.IsOn = false;
			pBtnSProdTab2.Location = new System.Drawing.Point(202, 16);
			pBtnSProdTab2.Name = "pBtnSProdTab2";
			pBtnSProdTab2.PictureButtonReferenceName = "";
			pBtnSProdTab2.Resources = null;
			pBtnSProdTab2.Row = null;
			pBtnSProdTab2.Size = new System.Drawing.Size(134, 47);
			pBtnSProdTab2.TabIndex = 30;
			pBtnSProdTab2.Tag = "";
			pBtnSProdTab2.Text = "Category";
			pBtnSProdTab2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnSProdTab2.Toggle = false;
			pBtnSProdTab2.Value = null;
			pBtnSProdTab2.Value2 = null;
			//
			//pBtnSProdTab1
			//
			pBtnSProdTab1.AutoHide = false;
			pBtnSProdTab1.ClickColor = System.Drawing.Color.Empty;
			pBtnSProdTab1.Control = null;
			pBtnSProdTab1.DataSetIndex = 0;
			pBtnSProdTab1.DefaultColor = System.Drawing.Color.Empty;
			pBtnSProdTab1.Font = new System.Drawing.Font("Verdana", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pBtnSProdTab1.Image = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab1.Image"));
			pBtnSProdTab1.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab1.ImageClick"));
			pBtnSProdTab1.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnSProdTab1.ImageDefault"));
			pBtnSProdTab1.ImageDisabled = null;
			pBtnSProdTab1.ImageOn = null;
			pBtnSProdTab1.ImageOver = null;
			pBtnSProdTab1.IsOn = false;
			pBtnSProdTab1.Location = new System.Drawing.Point(68, 16);
			pBtnSProdTab1.Name = "pBtnSProdTab1";
			pBtnSProdTab1.PictureButtonReferenceName = "";
			pBtnSProdTab1.Resources = null;
			pBtnSProdTab1.Row = null;
			pBtnSProdTab1.Size = new System.Drawing.Size(134, 47);
			pBtnSProdTab1.TabIndex = 29;
			pBtnSProdTab1.Tag = "";
			pBtnSProdTab1.Text = "Category";
			pBtnSProdTab1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnSProdTab1.Toggle = false;
			pBtnSProdTab1.Value = null;
			pBtnSProdTab1.Value2 = null;
			//
			//panelBuscar
			//
			panelBuscar.BackgroundImage = (System.Drawing.Image) (resources.GetObject("panelBuscar.BackgroundImage"));
			panelBuscar.Controls.Add(pBtnBuscarWayDown);
			panelBuscar.Controls.Add(pBtnBuscarDown);
			panelBuscar.Controls.Add(pBtnBuscarUp);
			panelBuscar.Controls.Add(pBtnBuscarWayUp);
			panelBuscar.Controls.Add(pBtnBuscarProd4);
			panelBuscar.Controls.Add(pBtnBuscarProd3);
			panelBuscar.Controls.Add(pBtnBuscarProd2);
			panelBuscar.Controls.Add(pBtnBuscarProd1);
			panelBuscar.Controls.Add(pmTxtBuscarTexto);
			panelBuscar.Location = new System.Drawing.Point(365, 64);
			panelBuscar.Name = "panelBuscar";
			panelBuscar.Size = new System.Drawing.Size(645, 382);
			panelBuscar.TabIndex = 52;
			//
			//pBtnBuscarWayDown
			//
			pBtnBuscarWayDown.AutoHide = false;
			pBtnBuscarWayDown.ClickColor = System.Drawing.Color.Empty;
			pBtnBuscarWayDown.Control = null;
			pBtnBuscarWayDown.DataSetIndex = 0;
			pBtnBuscarWayDown.DefaultColor = System.Drawing.Color.Empty;
			pBtnBuscarWayDown.Image = (System.Drawing.Image) (resources.GetObject("pBtnBuscarWayDown.Image"));
			pBtnBuscarWayDown.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnBuscarWayDown.ImageClick"));
			pBtnBuscarWayDown.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnBuscarWayDown.ImageDefault"));
			pBtnBuscarWayDown.ImageDisabled = null;
			pBtnBuscarWayDown.ImageOn = null;
			pBtnBuscarWayDown.ImageOver = null;
			pBtnBuscarWayDown.IsOn = false;
			pBtnBuscarWayDown.Location = new System.Drawing.Point(555, 296);
			pBtnBuscarWayDown.Name = "pBtnBuscarWayDown";
			pBtnBuscarWayDown.PictureButtonReferenceName = "";
			pBtnBuscarWayDown.Resources = null;
			pBtnBuscarWayDown.Row = null;
			pBtnBuscarWayDown.Size = new System.Drawing.Size(85, 62);
			pBtnBuscarWayDown.TabIndex = 16;
			pBtnBuscarWayDown.Toggle = false;
			pBtnBuscarWayDown.Value = null;
			pBtnBuscarWayDown.Value2 = null;
			//
			//pBtnBuscarDown
			//
			pBtnBuscarDown.AutoHide = false;
			pBtnBuscarDown.ClickColor = System.Drawing.Color.Empty;
			pBtnBuscarDown.Control = null;
			pBtnBuscarDown.DataSetIndex = 0;
			pBtnBuscarDown.DefaultColor = System.Drawing.Color.Empty;
			pBtnBuscarDown.Image = (System.Drawing.Image) (resources.GetObject("pBtnBuscarDown.Image"));
			pBtnBuscarDown.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnBuscarDown.ImageClick"));
			pBtnBuscarDown.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnBuscarDown.ImageDefault"));
			pBtnBuscarDown.ImageDisabled = null;
			pBtnBuscarDown.ImageOn = null;
			pBtnBuscarDown.ImageOver = null;
			pBtnBuscarDown.IsOn = false;
			pBtnBuscarDown.Location = new System.Drawing.Point(555, 232);
			pBtnBuscarDown.Name = "pBtnBuscarDown";
			pBtnBuscarDown.PictureButtonReferenceName = "";
			pBtnBuscarDown.Resources = null;
			pBtnBuscarDown.Row = null;
			pBtnBuscarDown.Size = new System.Drawing.Size(85, 60);
			pBtnBuscarDown.TabIndex = 15;
			pBtnBuscarDown.Toggle = false;
			pBtnBuscarDown.Value = null;
			pBtnBuscarDown.Value2 = null;
			//
			//pBtnBuscarUp
			//
			pBtnBuscarUp.AutoHide = false;
			pBtnBuscarUp.ClickColor = System.Drawing.Color.Empty;
			pBtnBuscarUp.Control = null;
			pBtnBuscarUp.DataSetIndex = 0;
			pBtnBuscarUp.DefaultColor = System.Drawing.Color.Empty;
			pBtnBuscarUp.Image = (System.Drawing.Image) (resources.GetObject("pBtnBuscarUp.Image"));
			pBtnBuscarUp.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnBuscarUp.ImageClick"));
			pBtnBuscarUp.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnBuscarUp.ImageDefault"));
			pBtnBuscarUp.ImageDisabled = null;
			pBtnBuscarUp.ImageOn = null;
			pBtnBuscarUp.ImageOver = null;
			pBtnBuscarUp.IsOn = false;
			pBtnBuscarUp.Location = new System.Drawing.Point(555, 168);
			pBtnBuscarUp.Name = "pBtnBuscarUp";
			pBtnBuscarUp.PictureButtonReferenceName = "";
			pBtnBuscarUp.Resources = null;
			pBtnBuscarUp.Row = null;
			pBtnBuscarUp.Size = new System.Drawing.Size(85, 61);
			pBtnBuscarUp.TabIndex = 14;
			pBtnBuscarUp.Toggle = false;
			pBtnBuscarUp.Value = null;
			pBtnBuscarUp.Value2 = null;
			//
			//pBtnBuscarWayUp
			//
			pBtnBuscarWayUp.AutoHide = false;
			pBtnBuscarWayUp.ClickColor = System.Drawing.Color.Empty;
			pBtnBuscarWayUp.Control = null;
			pBtnBuscarWayUp.DataSetIndex = 0;
			pBtnBuscarWayUp.DefaultColor = System.Drawing.Color.Empty;
			pBtnBuscarWayUp.Image = (System.Drawing.Image) (resources.GetObject("pBtnBuscarWayUp.Image"));
			pBtnBuscarWayUp.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnBuscarWayUp.ImageClick"));
			pBtnBuscarWayUp.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnBuscarWayUp.ImageDefault"));
			pBtnBuscarWayUp.ImageDisabled = null;
			pBtnBuscarWayUp.ImageOn = null;
			pBtnBuscarWayUp.ImageOver = null;
			pBtnBuscarWayUp.IsOn = false;
			pBtnBuscarWayUp.Location = new System.Drawing.Point(555, 104);
			pBtnBuscarWayUp.Name = "pBtnBuscarWayUp";
			pBtnBuscarWayUp.PictureButtonReferenceName = "";
			pBtnBuscarWayUp.Resources = null;
			pBtnBuscarWayUp.Row = null;
			pBtnBuscarWayUp.Size = new System.Drawing.Size(85, 60);
			pBtnBuscarWayUp.TabIndex = 13;
			pBtnBuscarWayUp.Toggle = false;
			pBtnBuscarWayUp.Value = null;
			pBtnBuscarWayUp.Value2 = null;
			//
			//pBtnBuscarProd4
			//
			pBtnBuscarProd4.AutoHide = false;
			pBtnBuscarProd4.ClickColor = System.Drawing.Color.Empty;
			pBtnBuscarProd4.Control = null;
			pBtnBuscarProd4.DataSetIndex = 0;
			pBtnBuscarProd4.DefaultColor = System.Drawing.Color.Empty;
			pBtnBuscarProd4.Font = new System.Drawing.Font("Verdana", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pBtnBuscarProd4.Image = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd4.Image"));
			pBtnBuscarProd4.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd4.ImageClick"));
			pBtnBuscarProd4.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd4.ImageDefault"));
			pBtnBuscarProd4.ImageDisabled = null;
			pBtnBuscarProd4.ImageOn = null;
			pBtnBuscarProd4.ImageOver = null;
			pBtnBuscarProd4.IsOn = false;
			pBtnBuscarProd4.Location = new System.Drawing.Point(21, 292);
			pBtnBuscarProd4.Name = "pBtnBuscarProd4";
			pBtnBuscarProd4.PictureButtonReferenceName = "";
			pBtnBuscarProd4.Resources = null;
			pBtnBuscarProd4.Row = null;
			pBtnBuscarProd4.Size = new System.Drawing.Size(525, 60);
			pBtnBuscarProd4.TabIndex = 12;
			pBtnBuscarProd4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnBuscarProd4.Toggle = false;
			pBtnBuscarProd4.Value = null;
			pBtnBuscarProd4.Value2 = null;
			//
			//pBtnBuscarProd3
			//
			pBtnBuscarProd3.AutoHide = false;
			pBtnBuscarProd3.ClickColor = System.Drawing.Color.Empty;
			pBtnBuscarProd3.Control = null;
			pBtnBuscarProd3.DataSetIndex = 0;
			pBtnBuscarProd3.DefaultColor = System.Drawing.Color.Empty;
			pBtnBuscarProd3.Font = new System.Drawing.Font("Verdana", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pBtnBuscarProd3.Image = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd3.Image"));
			pBtnBuscarProd3.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd3.ImageClick"));
			pBtnBuscarProd3.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd3.ImageDefault"));
			pBtnBuscarProd3.ImageDisabled = null;
			pBtnBuscarProd3.ImageOn = null;
			pBtnBuscarProd3.ImageOver = null;
			pBtnBuscarProd3.IsOn = false;
			pBtnBuscarProd3.Location = new System.Drawing.Point(21, 232);
			pBtnBuscarProd3.Name = "pBtnBuscarProd3";
			pBtnBuscarProd3.PictureButtonReferenceName = "";
			pBtnBuscarProd3.Resources = null;
			pBtnBuscarProd3.Row = null;
			pBtnBuscarProd3.Size = new System.Drawing.Size(525, 60);
			pBtnBuscarProd3.TabIndex = 11;
			pBtnBuscarProd3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnBuscarProd3.Toggle = false;
			pBtnBuscarProd3.Value = null;
			pBtnBuscarProd3.Value2 = null;
			//
			//pBtnBuscarProd2
			//
			pBtnBuscarProd2.AutoHide = false;
			pBtnBuscarProd2.ClickColor = System.Drawing.Color.Empty;
			pBtnBuscarProd2.Control = null;
			pBtnBuscarProd2.DataSetIndex = 0;
			pBtnBuscarProd2.DefaultColor = System.Drawing.Color.Empty;
			pBtnBuscarProd2.Font = new System.Drawing.Font("Verdana", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pBtnBuscarProd2.Image = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd2.Image"));
			pBtnBuscarProd2.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd2.ImageClick"));
			pBtnBuscarProd2.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd2.ImageDefault"));
			pBtnBuscarProd2.ImageDisabled = null;
			pBtnBuscarProd2.ImageOn = null;
			pBtnBuscarProd2.ImageOver = null;
			pBtnBuscarProd2.IsOn = false;
			pBtnBuscarProd2.Location = new System.Drawing.Point(21, 171);
			pBtnBuscarProd2.Name = "pBtnBuscarProd2";
			pBtnBuscarProd2.PictureButtonReferenceName = "";
			pBtnBuscarProd2.Resources = null;
			pBtnBuscarProd2.Row = null;
			pBtnBuscarProd2.Size = new System.Drawing.Size(525, 60);
			pBtnBuscarProd2.TabIndex = 10;
			pBtnBuscarProd2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnBuscarProd2.Toggle = false;
			pBtnBuscarProd2.Value = null;
			pBtnBuscarProd2.Value2 = null;
			//
			//pBtnBuscarProd1
			//
			pBtnBuscarProd1.AutoHide = false;
			pBtnBuscarProd1.ClickColor = System.Drawing.Color.Empty;
			pBtnBuscarProd1.Control = null;
			pBtnBuscarProd1.DataSetIndex = 0;
			pBtnBuscarProd1.DefaultColor = System.Drawing.Color.Empty;
			pBtnBuscarProd1.Font = new System.Drawing.Font("Verdana", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pBtnBuscarProd1.Image = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd1.Image"));
			pBtnBuscarProd1.ImageClick = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd1.ImageClick"));
			pBtnBuscarProd1.ImageDefault = (System.Drawing.Image) (resources.GetObject("pBtnBuscarProd1.ImageDefault"));
			pBtnBuscarProd1.ImageDisabled = null;
			pBtnBuscarProd1.ImageOn = null;
			pBtnBuscarProd1.ImageOver = null;
			pBtnBuscarProd1.IsOn = false;
			pBtnBuscarProd1.Location = new System.Drawing.Point(21, 109);
			pBtnBuscarProd1.Name = "pBtnBuscarProd1";
			pBtnBuscarProd1.PictureButtonReferenceName = "";
			pBtnBuscarProd1.Resources = null;
			pBtnBuscarProd1.Row = null;
			pBtnBuscarProd1.Size = new System.Drawing.Size(525, 60);
			pBtnBuscarProd1.TabIndex = 9;
			pBtnBuscarProd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			pBtnBuscarProd1.Toggle = false;
			pBtnBuscarProd1.Value = null;
			pBtnBuscarProd1.Value2 = null;
			//
			//pmTxtBuscarTexto
			//
			pmTxtBuscarTexto.BackgroundImage = (System.Drawing.Image) (resources.GetObject("pmTxtBuscarTexto.BackgroundImage"));
			pmTxtBuscarTexto.BackgroundImageClick = (System.Drawing.Image) (resources.GetObject("pmTxtBuscarTexto.BackgroundImageClick"));
			pmTxtBuscarTexto.BackGroundImageDefault = (System.Drawing.Image) (resources.GetObject("pmTxtBuscarTexto.BackGroundImageDefault"));
			pmTxtBuscarTexto.BackgroundImageDown = null;
			pmTxtBuscarTexto.BackgroundImageGotFocus = (System.Drawing.Image) (resources.GetObject("pmTxtBuscarTexto.BackgroundImageGotFocus"));
			pmTxtBuscarTexto.BackgroundImageLeave = (System.Drawing.Image) (resources.GetObject("pmTxtBuscarTexto.BackgroundImageLeave"));
			pmTxtBuscarTexto.BackgroundImageOver = null;
			pmTxtBuscarTexto.Font = new System.Drawing.Font("Verdana", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pmTxtBuscarTexto.Location = new System.Drawing.Point(5, 24);
			pmTxtBuscarTexto.Name = "pmTxtBuscarTexto";
			pmTxtBuscarTexto.Size = new System.Drawing.Size(555, 65);
			pmTxtBuscarTexto.TabIndex = 0;
			pmTxtBuscarTexto.TextAlign = HorizontalAlignment.Left;
			pmTxtBuscarTexto.TextAreaBackColor = System.Drawing.SystemColors.Window;
			pmTxtBuscarTexto.TextAreaBorderStyle = BorderStyle.None;
			pmTxtBuscarTexto.TextAreaCoordinateX = 150;
			pmTxtBuscarTexto.TextAreaCoordinateY = 15;
			pmTxtBuscarTexto.TextAreaFont = new System.Drawing.Font("Verdana", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			pmTxtBuscarTexto.TextAreaForeColor = System.Drawing.SystemColors.WindowText;
			pmTxtBuscarTexto.TextAreaHeight = 24;
			pmTxtBuscarTexto.TextAreaLocation = new System.Drawing.Point(150, 15);
			pmTxtBuscarTexto.TextAreaMultiline = false;
			pmTxtBuscarTexto.TextAreaSize = new System.Drawing.Size(380, 24);
			pmTxtBuscarTexto.TextAreaWidth = 380;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(1024, 768);
			ControlBox = false;
			this.Controls.Add(panelForma);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			MaximumSize = new System.Drawing.Size(1024, 768);
			MinimumSize = new System.Drawing.Size(1024, 768);
			Name = "POSWaiterForm";
			Share = true;
			Text = "HorizONE POS Restaurant";
			panelForma.ResumeLayout(false);
			panelKeyboard.ResumeLayout(false);
			panelTopHeader.ResumeLayout(false);
			panelFormLogin.ResumeLayout(false);
			panelFrmRegSalida.ResumeLayout(false);
			panelFrmRegEntrada.ResumeLayout(false);
			panelFrmComanda.ResumeLayout(false);
			panelFrmMeseroInicial.ResumeLayout(false);
			panelAvisos.ResumeLayout(false);
			panelFrmAsignarMesa.ResumeLayout(false);
			panelContainTables.ResumeLayout(false);
			panelFrmConfigMesa.ResumeLayout(false);
			panelFrmSelectProducts.ResumeLayout(false);
			panelCodigo.ResumeLayout(false);
			panelSelProd.ResumeLayout(false);
			panelContainProds.ResumeLayout(false);
			panelBuscar.ResumeLayout(false);
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			ResumeLayout(false);
		}

	}
}
