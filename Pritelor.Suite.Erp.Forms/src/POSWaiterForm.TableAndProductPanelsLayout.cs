/*
 * Sets up, in code, the table-assignment buttons, the table-configuration panel and the
 * product-selection panel with its ticket list, loading images from resources and wiring click
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Decissions;
using System.Security.Cryptography.X509Certificates;
namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Formato de Pantalla del <see cref="POSForm"/>
    /// <para>
    /// Se definen los comportamientos de control de la pantalla.
    /// </para>
    /// </summary>
    public partial class POSWaiterForm : SuiteForm
    {
        /// <summary>
        /// All images come from one ResourceManager; table buttons other than pBtnBtnAsigMMesa1
        /// load only a base image and name that button in PictureButtonReferenceName.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Resources.ResourceManager res = new System.Resources.ResourceManager(typeof(POSWaiterForm));
            pBtnBtnAsigMMesa12.ForeColor = System.Drawing.Color.FromArgb(((int)(10)), ((int)(35)), ((int)(66)));
            pBtnBtnAsigMMesa12.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMMesa12.Image")));
            pBtnBtnAsigMMesa12.ImageClick = null;
            pBtnBtnAsigMMesa12.ImageDefault = null;
            pBtnBtnAsigMMesa12.ImageDisabled = null;
            pBtnBtnAsigMMesa12.ImageOn = null;
            pBtnBtnAsigMMesa12.ImageOver = null;
            pBtnBtnAsigMMesa12.IsOn = false;
            pBtnBtnAsigMMesa12.Location = new System.Drawing.Point(405, 210);
            pBtnBtnAsigMMesa12.Name = "pBtnBtnAsigMMesa12";
            pBtnBtnAsigMMesa12.PictureButtonReferenceName = "pBtnBtnAsigMMesa1";
            pBtnBtnAsigMMesa12.Resources = null;
            pBtnBtnAsigMMesa12.Row = null;
            pBtnBtnAsigMMesa12.Size = new System.Drawing.Size(131, 99);
            pBtnBtnAsigMMesa12.TabIndex = 24;
            pBtnBtnAsigMMesa12.Tag = "0";
            pBtnBtnAsigMMesa12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pBtnBtnAsigMMesa12.Toggle = false;
            pBtnBtnAsigMMesa12.Value = null;
            pBtnBtnAsigMMesa12.Value2 = null;
            // 
            // pBtnBtnAsigMMesa8
            // 
            this.pBtnBtnAsigMMesa8.AutoHide = false;
            this.pBtnBtnAsigMMesa8.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMMesa8.Control = null;
            this.pBtnBtnAsigMMesa8.DataSetIndex = 0;
            this.pBtnBtnAsigMMesa8.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMMesa8.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnBtnAsigMMesa8.ForeColor = System.Drawing.Color.FromArgb(((int)(10)), ((int)(35)), ((int)(66)));
            this.pBtnBtnAsigMMesa8.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMMesa8.Image")));
            this.pBtnBtnAsigMMesa8.ImageClick = null;
            this.pBtnBtnAsigMMesa8.ImageDefault = null;
            this.pBtnBtnAsigMMesa8.ImageDisabled = null;
            this.pBtnBtnAsigMMesa8.ImageOn = null;
            this.pBtnBtnAsigMMesa8.ImageOver = null;
            this.pBtnBtnAsigMMesa8.IsOn = false;
            this.pBtnBtnAsigMMesa8.Location = new System.Drawing.Point(405, 107);
            this.pBtnBtnAsigMMesa8.Name = "pBtnBtnAsigMMesa8";
            this.pBtnBtnAsigMMesa8.PictureButtonReferenceName = "pBtnBtnAsigMMesa1";
            this.pBtnBtnAsigMMesa8.Resources = null;
            this.pBtnBtnAsigMMesa8.Row = null;
            this.pBtnBtnAsigMMesa8.Size = new System.Drawing.Size(131, 99);
            this.pBtnBtnAsigMMesa8.TabIndex = 23;
            this.pBtnBtnAsigMMesa8.Tag = "0";
            this.pBtnBtnAsigMMesa8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnBtnAsigMMesa8.Toggle = false;
            this.pBtnBtnAsigMMesa8.Value = null;
            this.pBtnBtnAsigMMesa8.Value2 = null;
            // 
            // pBtnBtnAsigMMesa4
            // 
            this.pBtnBtnAsigMMesa4.AutoHide = false;
            this.pBtnBtnAsigMMesa4.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMMesa4.Control = null;
            this.pBtnBtnAsigMMesa4.DataSetIndex = 0;
            this.pBtnBtnAsigMMesa4.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMMesa4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnBtnAsigMMesa4.ForeColor = System.Drawing.Color.FromArgb(((int)(10)), ((int)(35)), ((int)(66)));
            this.pBtnBtnAsigMMesa4.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMMesa4.Image")));
            this.pBtnBtnAsigMMesa4.ImageClick = null;
            this.pBtnBtnAsigMMesa4.ImageDefault = null;
            this.pBtnBtnAsigMMesa4.ImageDisabled = null;
            this.pBtnBtnAsigMMesa4.ImageOn = null;
            this.pBtnBtnAsigMMesa4.ImageOver = null;
            this.pBtnBtnAsigMMesa4.IsOn = false;
            this.pBtnBtnAsigMMesa4.Location = new System.Drawing.Point(405, 3);
            this.pBtnBtnAsigMMesa4.Name = "pBtnBtnAsigMMesa4";
            this.pBtnBtnAsigMMesa4.PictureButtonReferenceName = "pBtnBtnAsigMMesa1";
            this.pBtnBtnAsigMMesa4.Resources = null;
            this.pBtnBtnAsigMMesa4.Row = null;
            this.pBtnBtnAsigMMesa4.Size = new System.Drawing.Size(131, 99);
            this.pBtnBtnAsigMMesa4.TabIndex = 22;
            this.pBtnBtnAsigMMesa4.Tag = "0";
            this.pBtnBtnAsigMMesa4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnBtnAsigMMesa4.Toggle = false;
            this.pBtnBtnAsigMMesa4.Value = null;
            this.pBtnBtnAsigMMesa4.Value2 = null;
            // 
            // pBtnBtnAsigMMesa3
            // 
            this.pBtnBtnAsigMMesa3.AutoHide = false;
            this.pBtnBtnAsigMMesa3.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMMesa3.Control = null;
            this.pBtnBtnAsigMMesa3.DataSetIndex = 0;
            this.pBtnBtnAsigMMesa3.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMMesa3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnBtnAsigMMesa3.ForeColor = System.Drawing.Color.FromArgb(((int)(10)), ((int)(35)), ((int)(66)));
            this.pBtnBtnAsigMMesa3.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMMesa3.Image")));
            this.pBtnBtnAsigMMesa3.ImageClick = null;
            this.pBtnBtnAsigMMesa3.ImageDefault = null;
            this.pBtnBtnAsigMMesa3.ImageDisabled = null;
            this.pBtnBtnAsigMMesa3.ImageOn = null;
            this.pBtnBtnAsigMMesa3.ImageOver = null;
            this.pBtnBtnAsigMMesa3.IsOn = false;
            this.pBtnBtnAsigMMesa3.Location = new System.Drawing.Point(270, 3);
            this.pBtnBtnAsigMMesa3.Name = "pBtnBtnAsigMMesa3";
            this.pBtnBtnAsigMMesa3.PictureButtonReferenceName = "pBtnBtnAsigMMesa1";
            this.pBtnBtnAsigMMesa3.Resources = null;
            this.pBtnBtnAsigMMesa3.Row = null;
            this.pBtnBtnAsigMMesa3.Size = new System.Drawing.Size(131, 99);
            this.pBtnBtnAsigMMesa3.TabIndex = 21;
            this.pBtnBtnAsigMMesa3.Tag = "0";
            this.pBtnBtnAsigMMesa3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnBtnAsigMMesa3.Toggle = false;
            this.pBtnBtnAsigMMesa3.Value = null;
            this.pBtnBtnAsigMMesa3.Value2 = null;
            // 
            // pBtnBtnAsigMMesa2
            // 
            this.pBtnBtnAsigMMesa2.AutoHide = false;
            this.pBtnBtnAsigMMesa2.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMMesa2.Control = null;
            this.pBtnBtnAsigMMesa2.DataSetIndex = 0;
            this.pBtnBtnAsigMMesa2.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMMesa2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnBtnAsigMMesa2.ForeColor = System.Drawing.Color.FromArgb(((int)(10)), ((int)(35)), ((int)(66)));
            this.pBtnBtnAsigMMesa2.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMMesa2.Image")));
            this.pBtnBtnAsigMMesa2.ImageClick = null;
            this.pBtnBtnAsigMMesa2.ImageDefault = null;
            this.pBtnBtnAsigMMesa2.ImageDisabled = null;
            this.pBtnBtnAsigMMesa2.ImageOn = null;
            this.pBtnBtnAsigMMesa2.ImageOver = null;
            this.pBtnBtnAsigMMesa2.IsOn = false;
            this.pBtnBtnAsigMMesa2.Location = new System.Drawing.Point(136, 3);
            this.pBtnBtnAsigMMesa2.Name = "pBtnBtnAsigMMesa2";
            this.pBtnBtnAsigMMesa2.PictureButtonReferenceName = "pBtnBtnAsigMMesa1";
            this.pBtnBtnAsigMMesa2.Resources = null;
            this.pBtnBtnAsigMMesa2.Row = null;
            this.pBtnBtnAsigMMesa2.Size = new System.Drawing.Size(131, 99);
            this.pBtnBtnAsigMMesa2.TabIndex = 20;
            this.pBtnBtnAsigMMesa2.Tag = "0";
            this.pBtnBtnAsigMMesa2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnBtnAsigMMesa2.Toggle = false;
            this.pBtnBtnAsigMMesa2.Value = null;
            this.pBtnBtnAsigMMesa2.Value2 = null;
            // 
            // pBtnBtnAsigMMesa1
            // 
            this.pBtnBtnAsigMMesa1.AutoHide = false;
            this.pBtnBtnAsigMMesa1.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMMesa1.Control = null;
            this.pBtnBtnAsigMMesa1.DataSetIndex = 0;
            this.pBtnBtnAsigMMesa1.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMMesa1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnBtnAsigMMesa1.ForeColor = System.Drawing.Color.FromArgb(((int)(10)), ((int)(35)), ((int)(66)));
            this.pBtnBtnAsigMMesa1.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMMesa1.Image")));
            this.pBtnBtnAsigMMesa1.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMMesa1.ImageClick")));
            this.pBtnBtnAsigMMesa1.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMMesa1.ImageDefault")));
            this.pBtnBtnAsigMMesa1.ImageDisabled = null;
            this.pBtnBtnAsigMMesa1.ImageOn = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMMesa1.ImageOn")));
            this.pBtnBtnAsigMMesa1.ImageOver = null;
            this.pBtnBtnAsigMMesa1.IsOn = false;
            this.pBtnBtnAsigMMesa1.Location = new System.Drawing.Point(0, 3);
            this.pBtnBtnAsigMMesa1.Name = "pBtnBtnAsigMMesa1";
            this.pBtnBtnAsigMMesa1.PictureButtonReferenceName = "";
            this.pBtnBtnAsigMMesa1.Resources = null;
            this.pBtnBtnAsigMMesa1.Row = null;
            this.pBtnBtnAsigMMesa1.Size = new System.Drawing.Size(131, 99);
            this.pBtnBtnAsigMMesa1.TabIndex = 19;
            this.pBtnBtnAsigMMesa1.Tag = "0";
            this.pBtnBtnAsigMMesa1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnBtnAsigMMesa1.Toggle = false;
            this.pBtnBtnAsigMMesa1.Value = null;
            this.pBtnBtnAsigMMesa1.Value2 = null;
            // 
            // pBtnBtnAsigMAceptar
            // 
            this.pBtnBtnAsigMAceptar.AutoHide = false;
            this.pBtnBtnAsigMAceptar.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMAceptar.Control = null;
            this.pBtnBtnAsigMAceptar.DataSetIndex = 0;
            this.pBtnBtnAsigMAceptar.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMAceptar.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMAceptar.Image")));
            this.pBtnBtnAsigMAceptar.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMAceptar.ImageClick")));
            this.pBtnBtnAsigMAceptar.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMAceptar.ImageDefault")));
            this.pBtnBtnAsigMAceptar.ImageDisabled = null;
            this.pBtnBtnAsigMAceptar.ImageOn = null;
            this.pBtnBtnAsigMAceptar.ImageOver = null;
            this.pBtnBtnAsigMAceptar.IsOn = false;
            this.pBtnBtnAsigMAceptar.Location = new System.Drawing.Point(784, 264);
            this.pBtnBtnAsigMAceptar.Name = "pBtnBtnAsigMAceptar";
            this.pBtnBtnAsigMAceptar.PictureButtonReferenceName = "";
            this.pBtnBtnAsigMAceptar.Resources = null;
            this.pBtnBtnAsigMAceptar.Row = null;
            this.pBtnBtnAsigMAceptar.Size = new System.Drawing.Size(240, 59);
            this.pBtnBtnAsigMAceptar.TabIndex = 5;
            this.pBtnBtnAsigMAceptar.Toggle = false;
            this.pBtnBtnAsigMAceptar.Value = null;
            this.pBtnBtnAsigMAceptar.Value2 = null;
            this.pBtnBtnAsigMAceptar.Click += new System.EventHandler(this.pBtnBtnAsigMAceptar_Click);
            // 
            // pBtnBtnAsigMWayDown
            // 
            this.pBtnBtnAsigMWayDown.AutoHide = false;
            this.pBtnBtnAsigMWayDown.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMWayDown.Control = null;
            this.pBtnBtnAsigMWayDown.DataSetIndex = 0;
            this.pBtnBtnAsigMWayDown.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMWayDown.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMWayDown.Image")));
            this.pBtnBtnAsigMWayDown.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMWayDown.ImageClick")));
            this.pBtnBtnAsigMWayDown.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMWayDown.ImageDefault")));
            this.pBtnBtnAsigMWayDown.ImageDisabled = null;
            this.pBtnBtnAsigMWayDown.ImageOn = null;
            this.pBtnBtnAsigMWayDown.ImageOver = null;
            this.pBtnBtnAsigMWayDown.IsOn = false;
            this.pBtnBtnAsigMWayDown.Location = new System.Drawing.Point(578, 339);
            this.pBtnBtnAsigMWayDown.Name = "pBtnBtnAsigMWayDown";
            this.pBtnBtnAsigMWayDown.PictureButtonReferenceName = "";
            this.pBtnBtnAsigMWayDown.Resources = null;
            this.pBtnBtnAsigMWayDown.Row = null;
            this.pBtnBtnAsigMWayDown.Size = new System.Drawing.Size(93, 96);
            this.pBtnBtnAsigMWayDown.TabIndex = 4;
            this.pBtnBtnAsigMWayDown.Toggle = false;
            this.pBtnBtnAsigMWayDown.Value = null;
            this.pBtnBtnAsigMWayDown.Value2 = null;
            // 
            // pBtnBtnAsigMDown
            // 
            this.pBtnBtnAsigMDown.AutoHide = false;
            this.pBtnBtnAsigMDown.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMDown.Control = null;
            this.pBtnBtnAsigMDown.DataSetIndex = 0;
            this.pBtnBtnAsigMDown.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMDown.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMDown.Image")));
            this.pBtnBtnAsigMDown.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMDown.ImageClick")));
            this.pBtnBtnAsigMDown.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMDown.ImageDefault")));
            this.pBtnBtnAsigMDown.ImageDisabled = null;
            this.pBtnBtnAsigMDown.ImageOn = null;
            this.pBtnBtnAsigMDown.ImageOver = null;
            this.pBtnBtnAsigMDown.IsOn = false;
            this.pBtnBtnAsigMDown.Location = new System.Drawing.Point(578, 264);
            this.pBtnBtnAsigMDown.Name = "pBtnBtnAsigMDown";
            this.pBtnBtnAsigMDown.PictureButtonReferenceName = "";
            this.pBtnBtnAsigMDown.Resources = null;
            this.pBtnBtnAsigMDown.Row = null;
            this.pBtnBtnAsigMDown.Size = new System.Drawing.Size(93, 75);
            this.pBtnBtnAsigMDown.TabIndex = 3;
            this.pBtnBtnAsigMDown.Toggle = false;
            this.pBtnBtnAsigMDown.Value = null;
            this.pBtnBtnAsigMDown.Value2 = null;
            // 
            // pBtnBtnAsigMUp
            // 
            this.pBtnBtnAsigMUp.AutoHide = false;
            this.pBtnBtnAsigMUp.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMUp.Control = null;
            this.pBtnBtnAsigMUp.DataSetIndex = 0;
            this.pBtnBtnAsigMUp.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMUp.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMUp.Image")));
            this.pBtnBtnAsigMUp.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMUp.ImageClick")));
            this.pBtnBtnAsigMUp.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMUp.ImageDefault")));
            this.pBtnBtnAsigMUp.ImageDisabled = null;
            this.pBtnBtnAsigMUp.ImageOn = null;
            this.pBtnBtnAsigMUp.ImageOver = null;
            this.pBtnBtnAsigMUp.IsOn = false;
            this.pBtnBtnAsigMUp.Location = new System.Drawing.Point(578, 189);
            this.pBtnBtnAsigMUp.Name = "pBtnBtnAsigMUp";
            this.pBtnBtnAsigMUp.PictureButtonReferenceName = "";
            this.pBtnBtnAsigMUp.Resources = null;
            this.pBtnBtnAsigMUp.Row = null;
            this.pBtnBtnAsigMUp.Size = new System.Drawing.Size(93, 75);
            this.pBtnBtnAsigMUp.TabIndex = 2;
            this.pBtnBtnAsigMUp.Toggle = false;
            this.pBtnBtnAsigMUp.Value = null;
            this.pBtnBtnAsigMUp.Value2 = null;
            // 
            // pBtnBtnAsigMWayUp
            // 
            this.pBtnBtnAsigMWayUp.AutoHide = false;
            this.pBtnBtnAsigMWayUp.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMWayUp.Control = null;
            this.pBtnBtnAsigMWayUp.DataSetIndex = 0;
            this.pBtnBtnAsigMWayUp.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMWayUp.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMWayUp.Image")));
            this.pBtnBtnAsigMWayUp.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMWayUp.ImageClick")));
            this.pBtnBtnAsigMWayUp.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMWayUp.ImageDefault")));
            this.pBtnBtnAsigMWayUp.ImageDisabled = null;
            this.pBtnBtnAsigMWayUp.ImageOn = null;
            this.pBtnBtnAsigMWayUp.ImageOver = null;
            this.pBtnBtnAsigMWayUp.IsOn = false;
            this.pBtnBtnAsigMWayUp.Location = new System.Drawing.Point(578, 93);
            this.pBtnBtnAsigMWayUp.Name = "pBtnBtnAsigMWayUp";
            this.pBtnBtnAsigMWayUp.PictureButtonReferenceName = "";
            this.pBtnBtnAsigMWayUp.Resources = null;
            this.pBtnBtnAsigMWayUp.Row = null;
            this.pBtnBtnAsigMWayUp.Size = new System.Drawing.Size(93, 96);
            this.pBtnBtnAsigMWayUp.TabIndex = 1;
            this.pBtnBtnAsigMWayUp.Toggle = false;
            this.pBtnBtnAsigMWayUp.Value = null;
            this.pBtnBtnAsigMWayUp.Value2 = null;
            // 
            // pBtnBtnAsigMRegresar
            // 
            this.pBtnBtnAsigMRegresar.AutoHide = false;
            this.pBtnBtnAsigMRegresar.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMRegresar.Control = null;
            this.pBtnBtnAsigMRegresar.DataSetIndex = 0;
            this.pBtnBtnAsigMRegresar.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnAsigMRegresar.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMRegresar.Image")));
            this.pBtnBtnAsigMRegresar.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMRegresar.ImageClick")));
            this.pBtnBtnAsigMRegresar.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnBtnAsigMRegresar.ImageDefault")));
            this.pBtnBtnAsigMRegresar.ImageDisabled = null;
            this.pBtnBtnAsigMRegresar.ImageOn = null;
            this.pBtnBtnAsigMRegresar.ImageOver = null;
            this.pBtnBtnAsigMRegresar.IsOn = false;
            this.pBtnBtnAsigMRegresar.Location = new System.Drawing.Point(16, 16);
            this.pBtnBtnAsigMRegresar.Name = "pBtnBtnAsigMRegresar";
            this.pBtnBtnAsigMRegresar.PictureButtonReferenceName = "";
            this.pBtnBtnAsigMRegresar.Resources = null;
            this.pBtnBtnAsigMRegresar.Row = null;
            this.pBtnBtnAsigMRegresar.Size = new System.Drawing.Size(124, 58);
            this.pBtnBtnAsigMRegresar.TabIndex = 0;
            this.pBtnBtnAsigMRegresar.Toggle = false;
            this.pBtnBtnAsigMRegresar.Value = null;
            this.pBtnBtnAsigMRegresar.Value2 = null;
            this.pBtnBtnAsigMRegresar.Click += new System.EventHandler(this.pBtnBtnAsigMRegresar_Click);
            // 
            // pmTxtAsigMMesaCode
            // 
            this.pmTxtAsigMMesaCode.BackgroundImage = ((System.Drawing.Image)(res.GetObject("pmTxtAsigMMesaCode.BackgroundImage")));
            this.pmTxtAsigMMesaCode.BackgroundImageClick = ((System.Drawing.Image)(res.GetObject("pmTxtAsigMMesaCode.BackgroundImageClick")));
            this.pmTxtAsigMMesaCode.BackGroundImageDefault = ((System.Drawing.Image)(res.GetObject("pmTxtAsigMMesaCode.BackGroundImageDefault")));
            this.pmTxtAsigMMesaCode.BackgroundImageDown = null;
            this.pmTxtAsigMMesaCode.BackgroundImageGotFocus = ((System.Drawing.Image)(res.GetObject("pmTxtAsigMMesaCode.BackgroundImageGotFocus")));
            this.pmTxtAsigMMesaCode.BackgroundImageLeave = ((System.Drawing.Image)(res.GetObject("pmTxtAsigMMesaCode.BackgroundImageLeave")));
            this.pmTxtAsigMMesaCode.BackgroundImageOver = null;
            this.pmTxtAsigMMesaCode.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pmTxtAsigMMesaCode.Location = new System.Drawing.Point(671, 192);
            this.pmTxtAsigMMesaCode.Name = "pmTxtAsigMMesaCode";
            this.pmTxtAsigMMesaCode.Size = new System.Drawing.Size(353, 57);
            this.pmTxtAsigMMesaCode.TabIndex = 20;
            this.pmTxtAsigMMesaCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pmTxtAsigMMesaCode.TextAreaBackColor = System.Drawing.SystemColors.Window;
            this.pmTxtAsigMMesaCode.TextAreaBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pmTxtAsigMMesaCode.TextAreaCoordinateX = 122;
            this.pmTxtAsigMMesaCode.TextAreaCoordinateY = 16;
            this.pmTxtAsigMMesaCode.TextAreaFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pmTxtAsigMMesaCode.TextAreaForeColor = System.Drawing.SystemColors.WindowText;
            this.pmTxtAsigMMesaCode.TextAreaHeight = 24;
            this.pmTxtAsigMMesaCode.TextAreaLocation = new System.Drawing.Point(122, 16);
            this.pmTxtAsigMMesaCode.TextAreaMultiline = false;
            this.pmTxtAsigMMesaCode.TextAreaSize = new System.Drawing.Size(162, 24);
            this.pmTxtAsigMMesaCode.TextAreaWidth = 162;
            // 
            // panelFrmConfigMesa
            // 
            this.panelFrmConfigMesa.BackgroundImage = ((System.Drawing.Image)(res.GetObject("panelFrmConfigMesa.BackgroundImage")));
            this.panelFrmConfigMesa.Controls.Add(this.pBtnConfigMesaAceptar);
            this.panelFrmConfigMesa.Controls.Add(this.pmTxtConfMesaPersonas);
            this.panelFrmConfigMesa.Controls.Add(this.pmTxtConfMesaSillas);
            this.panelFrmConfigMesa.Controls.Add(this.pBtnBtnConfigMRegresar);
            this.panelFrmConfigMesa.Location = new System.Drawing.Point(0, 41);
            this.panelFrmConfigMesa.Name = "panelFrmConfigMesa";
            this.panelFrmConfigMesa.Size = new System.Drawing.Size(1024, 727);
            this.panelFrmConfigMesa.TabIndex = 9;
            // 
            // pBtnConfigMesaAceptar
            // 
            this.pBtnConfigMesaAceptar.AutoHide = false;
            this.pBtnConfigMesaAceptar.ClickColor = System.Drawing.Color.Empty;
            this.pBtnConfigMesaAceptar.Control = null;
            this.pBtnConfigMesaAceptar.DataSetIndex = 0;
            this.pBtnConfigMesaAceptar.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnConfigMesaAceptar.Image = ((System.Drawing.Image)(res.GetObject("pBtnConfigMesaAceptar.Image")));
            this.pBtnConfigMesaAceptar.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnConfigMesaAceptar.ImageClick")));
            this.pBtnConfigMesaAceptar.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnConfigMesaAceptar.ImageDefault")));
            this.pBtnConfigMesaAceptar.ImageDisabled = null;
            this.pBtnConfigMesaAceptar.ImageOn = null;
            this.pBtnConfigMesaAceptar.ImageOver = null;
            this.pBtnConfigMesaAceptar.IsOn = false;
            this.pBtnConfigMesaAceptar.Location = new System.Drawing.Point(435, 288);
            this.pBtnConfigMesaAceptar.Name = "pBtnConfigMesaAceptar";
            this.pBtnConfigMesaAceptar.PictureButtonReferenceName = "";
            this.pBtnConfigMesaAceptar.Resources = null;
            this.pBtnConfigMesaAceptar.Row = null;
            this.pBtnConfigMesaAceptar.Size = new System.Drawing.Size(210, 75);
            this.pBtnConfigMesaAceptar.TabIndex = 15;
            this.pBtnConfigMesaAceptar.Toggle = false;
            this.pBtnConfigMesaAceptar.Value = null;
            this.pBtnConfigMesaAceptar.Value2 = null;
            this.pBtnConfigMesaAceptar.Click += new System.EventHandler(this.pBtnConfigMesaAceptar_Click);
            // 
            // pmTxtConfMesaPersonas
            // 
            this.pmTxtConfMesaPersonas.BackgroundImage = ((System.Drawing.Image)(res.GetObject("pmTxtConfMesaPersonas.BackgroundImage")));
            this.pmTxtConfMesaPersonas.BackgroundImageClick = ((System.Drawing.Image)(res.GetObject("pmTxtConfMesaPersonas.BackgroundImageClick")));
            this.pmTxtConfMesaPersonas.BackGroundImageDefault = ((System.Drawing.Image)(res.GetObject("pmTxtConfMesaPersonas.BackGroundImageDefault")));
            this.pmTxtConfMesaPersonas.BackgroundImageDown = null;
            this.pmTxtConfMesaPersonas.BackgroundImageGotFocus = ((System.Drawing.Image)(res.GetObject("pmTxtConfMesaPersonas.BackgroundImageGotFocus")));
            this.pmTxtConfMesaPersonas.BackgroundImageLeave = ((System.Drawing.Image)(res.GetObject("pmTxtConfMesaPersonas.BackgroundImageLeave")));
            this.pmTxtConfMesaPersonas.BackgroundImageOver = null;
            this.pmTxtConfMesaPersonas.Location = new System.Drawing.Point(0, 120);
            this.pmTxtConfMesaPersonas.Name = "pmTxtConfMesaPersonas";
            this.pmTxtConfMesaPersonas.Size = new System.Drawing.Size(645, 80);
            this.pmTxtConfMesaPersonas.TabIndex = 13;
            this.pmTxtConfMesaPersonas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pmTxtConfMesaPersonas.TextAreaBackColor = System.Drawing.SystemColors.Window;
            this.pmTxtConfMesaPersonas.TextAreaBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pmTxtConfMesaPersonas.TextAreaCoordinateX = 446;
            this.pmTxtConfMesaPersonas.TextAreaCoordinateY = 25;
            this.pmTxtConfMesaPersonas.TextAreaFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pmTxtConfMesaPersonas.TextAreaForeColor = System.Drawing.SystemColors.WindowText;
            this.pmTxtConfMesaPersonas.TextAreaHeight = 24;
            this.pmTxtConfMesaPersonas.TextAreaLocation = new System.Drawing.Point(446, 25);
            this.pmTxtConfMesaPersonas.TextAreaMultiline = false;
            this.pmTxtConfMesaPersonas.TextAreaSize = new System.Drawing.Size(177, 24);
            this.pmTxtConfMesaPersonas.TextAreaWidth = 177;
            // 
            // pmTxtConfMesaSillas
            // 
            this.pmTxtConfMesaSillas.BackgroundImage = ((System.Drawing.Image)(res.GetObject("pmTxtConfMesaSillas.BackgroundImage")));
            this.pmTxtConfMesaSillas.BackgroundImageClick = ((System.Drawing.Image)(res.GetObject("pmTxtConfMesaSillas.BackgroundImageClick")));
            this.pmTxtConfMesaSillas.BackGroundImageDefault = ((System.Drawing.Image)(res.GetObject("pmTxtConfMesaSillas.BackGroundImageDefault")));
            this.pmTxtConfMesaSillas.BackgroundImageDown = null;
            this.pmTxtConfMesaSillas.BackgroundImageGotFocus = ((System.Drawing.Image)(res.GetObject("pmTxtConfMesaSillas.BackgroundImageGotFocus")));
            this.pmTxtConfMesaSillas.BackgroundImageLeave = ((System.Drawing.Image)(res.GetObject("pmTxtConfMesaSillas.BackgroundImageLeave")));
            this.pmTxtConfMesaSillas.BackgroundImageOver = null;
            this.pmTxtConfMesaSillas.Location = new System.Drawing.Point(0, 200);
            this.pmTxtConfMesaSillas.Name = "pmTxtConfMesaSillas";
            this.pmTxtConfMesaSillas.Size = new System.Drawing.Size(645, 80);
            this.pmTxtConfMesaSillas.TabIndex = 14;
            this.pmTxtConfMesaSillas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pmTxtConfMesaSillas.TextAreaBackColor = System.Drawing.SystemColors.Window;
            this.pmTxtConfMesaSillas.TextAreaBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pmTxtConfMesaSillas.TextAreaCoordinateX = 446;
            this.pmTxtConfMesaSillas.TextAreaCoordinateY = 25;
            this.pmTxtConfMesaSillas.TextAreaFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pmTxtConfMesaSillas.TextAreaForeColor = System.Drawing.SystemColors.WindowText;
            this.pmTxtConfMesaSillas.TextAreaHeight = 24;
            this.pmTxtConfMesaSillas.TextAreaLocation = new System.Drawing.Point(446, 25);
            this.pmTxtConfMesaSillas.TextAreaMultiline = false;
            this.pmTxtConfMesaSillas.TextAreaSize = new System.Drawing.Size(177, 24);
            this.pmTxtConfMesaSillas.TextAreaWidth = 177;
            // 
            // pBtnBtnConfigMRegresar
            // 
            this.pBtnBtnConfigMRegresar.AutoHide = false;
            this.pBtnBtnConfigMRegresar.ClickColor = System.Drawing.Color.Empty;
            this.pBtnBtnConfigMRegresar.Control = null;
            this.pBtnBtnConfigMRegresar.DataSetIndex = 0;
            this.pBtnBtnConfigMRegresar.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnBtnConfigMRegresar.Image = ((System.Drawing.Image)(res.GetObject("pBtnBtnConfigMRegresar.Image")));
            this.pBtnBtnConfigMRegresar.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnBtnConfigMRegresar.ImageClick")));
            this.pBtnBtnConfigMRegresar.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnBtnConfigMRegresar.ImageDefault")));
            this.pBtnBtnConfigMRegresar.ImageDisabled = null;
            this.pBtnBtnConfigMRegresar.ImageOn = null;
            this.pBtnBtnConfigMRegresar.ImageOver = null;
            this.pBtnBtnConfigMRegresar.IsOn = false;
            this.pBtnBtnConfigMRegresar.Location = new System.Drawing.Point(0, 0);
            this.pBtnBtnConfigMRegresar.Name = "pBtnBtnConfigMRegresar";
            this.pBtnBtnConfigMRegresar.PictureButtonReferenceName = "";
            this.pBtnBtnConfigMRegresar.Resources = null;
            this.pBtnBtnConfigMRegresar.Row = null;
            this.pBtnBtnConfigMRegresar.Size = new System.Drawing.Size(151, 81);
            this.pBtnBtnConfigMRegresar.TabIndex = 1;
            this.pBtnBtnConfigMRegresar.Toggle = false;
            this.pBtnBtnConfigMRegresar.Value = null;
            this.pBtnBtnConfigMRegresar.Value2 = null;
            this.pBtnBtnConfigMRegresar.Click += new System.EventHandler(this.pBtnBtnConfigMRegresar_Click);
            // 
            // panelFrmSelectProducts
            // 
            this.panelFrmSelectProducts.BackgroundImage = ((System.Drawing.Image)(res.GetObject("panelFrmSelectProducts.BackgroundImage")));
            this.panelFrmSelectProducts.Controls.Add(this.panelLvSelectProd);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdComensal);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdElimSeleccion);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdConfigComanda);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdTabHead3);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdTabHead2);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdTabHead1);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdCancel);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdProsComanda);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdComWayDown);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdComDown);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdComUp);
            this.panelFrmSelectProducts.Controls.Add(this.pBtnSProdComWayUp);
            this.panelFrmSelectProducts.Controls.Add(this.panelCodigo);
            this.panelFrmSelectProducts.Controls.Add(this.panelSelProd);
            this.panelFrmSelectProducts.Controls.Add(this.panelBuscar);
            this.panelFrmSelectProducts.Location = new System.Drawing.Point(0, 41);
            this.panelFrmSelectProducts.Name = "panelFrmSelectProducts";
            this.panelFrmSelectProducts.Size = new System.Drawing.Size(1024, 727);
            this.panelFrmSelectProducts.TabIndex = 10;
            // 
            // lvTicket
            // 
            this.lvTicket.AutoScroll = true;
            this.lvTicket.BackColor = System.Drawing.Color.White;
            this.lvTicket.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lvTicket.IsWaiter = true;
            this.lvTicket.Location = new System.Drawing.Point(-19, 0);
            this.lvTicket.Name = "lvTicket";
            this.lvTicket.SelectedIndex = -1;
            this.lvTicket.ShowOnlyDescription = false;
            this.lvTicket.Size = new System.Drawing.Size(283, 619);
            this.lvTicket.TabIndex = 57;
            this.lvTicket.ItemClick += new POSListView.itemclick(this.lvTicket_ItemClick);
            // 
            // panelLvSelectProd
            // 
            this.panelLvSelectProd.Controls.Add(this.lvTicket);
            this.panelLvSelectProd.Location = new System.Drawing.Point(0, 8);
            this.panelLvSelectProd.Name = "panelLvSelectProd";
            this.panelLvSelectProd.Size = new System.Drawing.Size(248, 619);
            this.panelLvSelectProd.TabIndex = 57;
            // 
            // pBtnSProdComensal
            // 
            this.pBtnSProdComensal.AutoHide = false;
            this.pBtnSProdComensal.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdComensal.Control = null;
            this.pBtnSProdComensal.DataSetIndex = 0;
            this.pBtnSProdComensal.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdComensal.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdComensal.Image")));
            this.pBtnSProdComensal.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdComensal.ImageClick")));
            this.pBtnSProdComensal.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdComensal.ImageDefault")));
            this.pBtnSProdComensal.ImageDisabled = null;
            this.pBtnSProdComensal.ImageOn = null;
            this.pBtnSProdComensal.ImageOver = null;
            this.pBtnSProdComensal.IsOn = false;
            this.pBtnSProdComensal.Location = new System.Drawing.Point(250, 360);
            this.pBtnSProdComensal.Name = "pBtnSProdComensal";
            this.pBtnSProdComensal.PictureButtonReferenceName = "";
            this.pBtnSProdComensal.Resources = null;
            this.pBtnSProdComensal.Row = null;
            this.pBtnSProdComensal.Size = new System.Drawing.Size(91, 85);
            this.pBtnSProdComensal.TabIndex = 55;
            this.pBtnSProdComensal.Toggle = false;
            this.pBtnSProdComensal.Value = null;
            this.pBtnSProdComensal.Value2 = null;
            this.pBtnSProdComensal.Click += new System.EventHandler(this.pBtnSProdComensal_Click);
            // 
            // pBtnSProdElimSeleccion
            // 
            this.pBtnSProdElimSeleccion.AutoHide = false;
            this.pBtnSProdElimSeleccion.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdElimSeleccion.Control = null;
            this.pBtnSProdElimSeleccion.DataSetIndex = 0;
            this.pBtnSProdElimSeleccion.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdElimSeleccion.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdElimSeleccion.Image")));
            this.pBtnSProdElimSeleccion.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdElimSeleccion.ImageClick")));
            this.pBtnSProdElimSeleccion.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdElimSeleccion.ImageDefault")));
            this.pBtnSProdElimSeleccion.ImageDisabled = null;
            this.pBtnSProdElimSeleccion.ImageOn = null;
            this.pBtnSProdElimSeleccion.ImageOver = null;
            this.pBtnSProdElimSeleccion.IsOn = false;
            this.pBtnSProdElimSeleccion.Location = new System.Drawing.Point(250, 272);
            this.pBtnSProdElimSeleccion.Name = "pBtnSProdElimSeleccion";
            this.pBtnSProdElimSeleccion.PictureButtonReferenceName = "";
            this.pBtnSProdElimSeleccion.Resources = null;
            this.pBtnSProdElimSeleccion.Row = null;
            this.pBtnSProdElimSeleccion.Size = new System.Drawing.Size(91, 85);
            this.pBtnSProdElimSeleccion.TabIndex = 30;
            this.pBtnSProdElimSeleccion.Toggle = false;
            this.pBtnSProdElimSeleccion.Value = null;
            this.pBtnSProdElimSeleccion.Value2 = null;
            this.pBtnSProdElimSeleccion.Click += new System.EventHandler(this.pBtnSProdElimSeleccion_Click);
            // 
            // pBtnSProdConfigComanda
            // 
            this.pBtnSProdConfigComanda.AutoHide = false;
            this.pBtnSProdConfigComanda.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdConfigComanda.Control = null;
            this.pBtnSProdConfigComanda.DataSetIndex = 0;
            this.pBtnSProdConfigComanda.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdConfigComanda.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdConfigComanda.Image")));
            this.pBtnSProdConfigComanda.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdConfigComanda.ImageClick")));
            this.pBtnSProdConfigComanda.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdConfigComanda.ImageDefault")));
            this.pBtnSProdConfigComanda.ImageDisabled = null;
            this.pBtnSProdConfigComanda.ImageOn = null;
            this.pBtnSProdConfigComanda.ImageOver = null;
            this.pBtnSProdConfigComanda.IsOn = false;
            this.pBtnSProdConfigComanda.Location = new System.Drawing.Point(250, 184);
            this.pBtnSProdConfigComanda.Name = "pBtnSProdConfigComanda";
            this.pBtnSProdConfigComanda.PictureButtonReferenceName = "";
            this.pBtnSProdConfigComanda.Resources = null;
            this.pBtnSProdConfigComanda.Row = null;
            this.pBtnSProdConfigComanda.Size = new System.Drawing.Size(91, 85);
            this.pBtnSProdConfigComanda.TabIndex = 29;
            this.pBtnSProdConfigComanda.Toggle = false;
            this.pBtnSProdConfigComanda.Value = null;
            this.pBtnSProdConfigComanda.Value2 = null;
            this.pBtnSProdConfigComanda.Click += new System.EventHandler(this.pBtnSProdConfigComanda_Click);
            // 
            // pBtnSProdTabHead3
            // 
            this.pBtnSProdTabHead3.AutoHide = false;
            this.pBtnSProdTabHead3.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdTabHead3.Control = null;
            this.pBtnSProdTabHead3.DataSetIndex = 0;
            this.pBtnSProdTabHead3.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdTabHead3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSProdTabHead3.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdTabHead3.Image")));
            this.pBtnSProdTabHead3.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdTabHead3.ImageClick")));
            this.pBtnSProdTabHead3.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdTabHead3.ImageDefault")));
            this.pBtnSProdTabHead3.ImageDisabled = null;
            this.pBtnSProdTabHead3.ImageOn = null;
            this.pBtnSProdTabHead3.ImageOver = null;
            this.pBtnSProdTabHead3.IsOn = false;
            this.pBtnSProdTabHead3.Location = new System.Drawing.Point(620, 8);
            this.pBtnSProdTabHead3.Name = "pBtnSProdTabHead3";
            this.pBtnSProdTabHead3.PictureButtonReferenceName = "";
            this.pBtnSProdTabHead3.Resources = null;
            this.pBtnSProdTabHead3.Row = null;
            this.pBtnSProdTabHead3.Size = new System.Drawing.Size(134, 50);
            this.pBtnSProdTabHead3.TabIndex = 22;
            this.pBtnSProdTabHead3.Tag = "0";
            this.pBtnSProdTabHead3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSProdTabHead3.Toggle = false;
            this.pBtnSProdTabHead3.Value = null;
            this.pBtnSProdTabHead3.Value2 = null;
            this.pBtnSProdTabHead3.Click += new System.EventHandler(this.pBtnSProdTabHead3_Click);
            // 
            // pBtnSProdTabHead2
            // 
            this.pBtnSProdTabHead2.AutoHide = false;
            this.pBtnSProdTabHead2.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdTabHead2.Control = null;
            this.pBtnSProdTabHead2.DataSetIndex = 0;
            this.pBtnSProdTabHead2.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdTabHead2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSProdTabHead2.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdTabHead2.Image")));
            this.pBtnSProdTabHead2.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdTabHead2.ImageClick")));
            this.pBtnSProdTabHead2.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdTabHead2.ImageDefault")));
            this.pBtnSProdTabHead2.ImageDisabled = null;
            this.pBtnSProdTabHead2.ImageOn = null;
            this.pBtnSProdTabHead2.ImageOver = null;
            this.pBtnSProdTabHead2.IsOn = false;
            this.pBtnSProdTabHead2.Location = new System.Drawing.Point(486, 8);
            this.pBtnSProdTabHead2.Name = "pBtnSProdTabHead2";
            this.pBtnSProdTabHead2.PictureButtonReferenceName = "";
            this.pBtnSProdTabHead2.Resources = null;
            this.pBtnSProdTabHead2.Row = null;
            this.pBtnSProdTabHead2.Size = new System.Drawing.Size(134, 50);
            this.pBtnSProdTabHead2.TabIndex = 21;
            this.pBtnSProdTabHead2.Tag = "0";
            this.pBtnSProdTabHead2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSProdTabHead2.Toggle = false;
            this.pBtnSProdTabHead2.Value = null;
            this.pBtnSProdTabHead2.Value2 = null;
            this.pBtnSProdTabHead2.Click += new System.EventHandler(this.pBtnSProdTabHead2_Click);
            // 
            // pBtnSProdTabHead1
            // 
            this.pBtnSProdTabHead1.AutoHide = false;
            this.pBtnSProdTabHead1.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdTabHead1.Control = null;
            this.pBtnSProdTabHead1.DataSetIndex = 0;
            this.pBtnSProdTabHead1.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdTabHead1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSProdTabHead1.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdTabHead1.Image")));
            this.pBtnSProdTabHead1.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdTabHead1.ImageClick")));
            this.pBtnSProdTabHead1.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdTabHead1.ImageDefault")));
            this.pBtnSProdTabHead1.ImageDisabled = null;
            this.pBtnSProdTabHead1.ImageOn = null;
            this.pBtnSProdTabHead1.ImageOver = null;
            this.pBtnSProdTabHead1.IsOn = false;
            this.pBtnSProdTabHead1.Location = new System.Drawing.Point(352, 8);
            this.pBtnSProdTabHead1.Name = "pBtnSProdTabHead1";
            this.pBtnSProdTabHead1.PictureButtonReferenceName = "";
            this.pBtnSProdTabHead1.Resources = null;
            this.pBtnSProdTabHead1.Row = null;
            this.pBtnSProdTabHead1.Size = new System.Drawing.Size(134, 50);
            this.pBtnSProdTabHead1.TabIndex = 20;
            this.pBtnSProdTabHead1.Tag = "0";
            this.pBtnSProdTabHead1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSProdTabHead1.Toggle = false;
            this.pBtnSProdTabHead1.Value = null;
            this.pBtnSProdTabHead1.Value2 = null;
            this.pBtnSProdTabHead1.Click += new System.EventHandler(this.pBtnSProdTabHead1_Click);
            // 
            // pBtnSProdCancel
            // 
            this.pBtnSProdCancel.AutoHide = false;
            this.pBtnSProdCancel.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdCancel.Control = null;
            this.pBtnSProdCancel.DataSetIndex = 0;
            this.pBtnSProdCancel.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdCancel.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdCancel.Image")));
            this.pBtnSProdCancel.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdCancel.ImageClick")));
            this.pBtnSProdCancel.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdCancel.ImageDefault")));
            this.pBtnSProdCancel.ImageDisabled = null;
            this.pBtnSProdCancel.ImageOn = null;
            this.pBtnSProdCancel.ImageOver = null;
            this.pBtnSProdCancel.IsOn = false;
            this.pBtnSProdCancel.Location = new System.Drawing.Point(250, 640);
            this.pBtnSProdCancel.Name = "pBtnSProdCancel";
            this.pBtnSProdCancel.PictureButtonReferenceName = "";
            this.pBtnSProdCancel.Resources = null;
            this.pBtnSProdCancel.Row = null;
            this.pBtnSProdCancel.Size = new System.Drawing.Size(91, 62);
            this.pBtnSProdCancel.TabIndex = 19;
            this.pBtnSProdCancel.Toggle = false;
            this.pBtnSProdCancel.Value = null;
            this.pBtnSProdCancel.Value2 = null;
            this.pBtnSProdCancel.Click += new System.EventHandler(this.pBtnSProdCancel_Click);
            // 
            // pBtnSProdProsComanda
            // 
            this.pBtnSProdProsComanda.AutoHide = false;
            this.pBtnSProdProsComanda.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdProsComanda.Control = null;
            this.pBtnSProdProsComanda.DataSetIndex = 0;
            this.pBtnSProdProsComanda.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdProsComanda.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdProsComanda.Image")));
            this.pBtnSProdProsComanda.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdProsComanda.ImageClick")));
            this.pBtnSProdProsComanda.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdProsComanda.ImageDefault")));
            this.pBtnSProdProsComanda.ImageDisabled = null;
            this.pBtnSProdProsComanda.ImageOn = null;
            this.pBtnSProdProsComanda.ImageOver = null;
            this.pBtnSProdProsComanda.IsOn = false;
            this.pBtnSProdProsComanda.Location = new System.Drawing.Point(0, 640);
            this.pBtnSProdProsComanda.Name = "pBtnSProdProsComanda";
            this.pBtnSProdProsComanda.PictureButtonReferenceName = "";
            this.pBtnSProdProsComanda.Resources = null;
            this.pBtnSProdProsComanda.Row = null;
            this.pBtnSProdProsComanda.Size = new System.Drawing.Size(250, 62);
            this.pBtnSProdProsComanda.TabIndex = 18;
            this.pBtnSProdProsComanda.Toggle = false;
            this.pBtnSProdProsComanda.Value = null;
            this.pBtnSProdProsComanda.Value2 = null;
            this.pBtnSProdProsComanda.Click += new System.EventHandler(this.pBtnSProdProsComanda_Click);
            // 
            // pBtnSProdComWayDown
            // 
            this.pBtnSProdComWayDown.AutoHide = false;
            this.pBtnSProdComWayDown.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdComWayDown.Control = null;
            this.pBtnSProdComWayDown.DataSetIndex = 0;
            this.pBtnSProdComWayDown.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdComWayDown.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdComWayDown.Image")));
            this.pBtnSProdComWayDown.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdComWayDown.ImageClick")));
            this.pBtnSProdComWayDown.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdComWayDown.ImageDefault")));
            this.pBtnSProdComWayDown.ImageDisabled = null;
            this.pBtnSProdComWayDown.ImageOn = null;
            this.pBtnSProdComWayDown.ImageOver = null;
            this.pBtnSProdComWayDown.IsOn = false;
            this.pBtnSProdComWayDown.Location = new System.Drawing.Point(250, 568);
            this.pBtnSProdComWayDown.Name = "pBtnSProdComWayDown";
            this.pBtnSProdComWayDown.PictureButtonReferenceName = "";
            this.pBtnSProdComWayDown.Resources = null;
            this.pBtnSProdComWayDown.Row = null;
            this.pBtnSProdComWayDown.Size = new System.Drawing.Size(91, 59);
            this.pBtnSProdComWayDown.TabIndex = 3;
            this.pBtnSProdComWayDown.Toggle = false;
            this.pBtnSProdComWayDown.Value = null;
            this.pBtnSProdComWayDown.Value2 = null;
            // 
            // pBtnSProdComDown
            // 
            this.pBtnSProdComDown.AutoHide = false;
            this.pBtnSProdComDown.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdComDown.Control = null;
            this.pBtnSProdComDown.DataSetIndex = 0;
            this.pBtnSProdComDown.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdComDown.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdComDown.Image")));
            this.pBtnSProdComDown.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdComDown.ImageClick")));
            this.pBtnSProdComDown.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdComDown.ImageDefault")));
            this.pBtnSProdComDown.ImageDisabled = null;
            this.pBtnSProdComDown.ImageOn = null;
            this.pBtnSProdComDown.ImageOver = null;
            this.pBtnSProdComDown.IsOn = false;
            this.pBtnSProdComDown.Location = new System.Drawing.Point(250, 504);
            this.pBtnSProdComDown.Name = "pBtnSProdComDown";
            this.pBtnSProdComDown.PictureButtonReferenceName = "";
            this.pBtnSProdComDown.Resources = null;
            this.pBtnSProdComDown.Row = null;
            this.pBtnSProdComDown.Size = new System.Drawing.Size(91, 59);
            this.pBtnSProdComDown.TabIndex = 2;
            this.pBtnSProdComDown.Toggle = false;
            this.pBtnSProdComDown.Value = null;
            this.pBtnSProdComDown.Value2 = null;
            // 
            // pBtnSProdComUp
            // 
            this.pBtnSProdComUp.AutoHide = false;
            this.pBtnSProdComUp.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdComUp.Control = null;
            this.pBtnSProdComUp.DataSetIndex = 0;
            this.pBtnSProdComUp.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdComUp.Image = ((System.Drawing.Image)(res.GetObject("pBtnSProdComUp.Image")));
            this.pBtnSProdComUp.ImageClick = ((System.Drawing.Image)(res.GetObject("pBtnSProdComUp.ImageClick")));
            this.pBtnSProdComUp.ImageDefault = ((System.Drawing.Image)(res.GetObject("pBtnSProdComUp.ImageDefault")));
            this.pBtnSProdComUp.ImageDisabled = null;
            this.pBtnSProdComUp.ImageOn = null;
            this.pBtnSProdComUp.ImageOver = null;
            this.pBtnSProdComUp.IsOn = false;
            this.pBtnSProdComUp.Location = new System.Drawing.Point(250, 88);
            this.pBtnSProdComUp.Name = "pBtnSProdComUp";
            this.pBtnSProdComUp.PictureButtonReferenceName = "";
            this.pBtnSProdComUp.Resources = null;
            this.pBtnSProdComUp.Row = null;
            this.pBtnSProdComUp.Size = new System.Drawing.Size(91, 59);
        }
    }
}
