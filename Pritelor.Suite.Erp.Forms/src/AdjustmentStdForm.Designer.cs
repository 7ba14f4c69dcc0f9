using System;

namespace Pritelor.Suite.Erp.Forms {
	public partial class AdjustmentStdForm{
		
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            SearchAdjustments();
        }

        private void buttonDetail_Click(object sender, System.EventArgs e)
        {
            PrepareForDetail();
        }

        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            PrepareToAdd();
        }

        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
			PrepareToEdit();
		}

        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
			DeleteAdjustment();
		}

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            ResetSchFields();
        }

        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            if (firstSearch)
            {
                SearchAdjustments();
            }
        }

        private void btnAdmnSave_Click(object sender, System.EventArgs e)
        {
            if (!ValidateAdjustmentFields())
            {
                return;
            }
            if (adding)
            {
                AddAdjustment();
            }
            else
            {
                EditAdjustment();
            }
        }

        private void btnAdmnSaveAndExecute_Click(object sender, System.EventArgs e)
        {
            if (!ValidateAdjustmentFields())
            {
                return;
            }
            if (System.Windows.Forms.MessageBox.Show("Una vez Ejecutado, el Ajuste ya no podrá ser modificado, puesto que este ya estará reflejado en inventario.\n¿Desea continuar con la operación?",
                "Aviso", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                executing = true;
                if (adding)
                {
                    AddAdjustment();
                }
                else
                {
                    EditAdjustment();
                }
            }
        }

        private void btnAdmnCancel_Click(object sender, System.EventArgs e)
        {
            panelAdmnAction.Visible = false;
            panelAdmnAdjustLocationID.Visible = false;
            panelAdmnAdjustProductID.Visible = false;
            panelAdmnAdjustQuantity.Visible = false;
            adding = false;
            editing = false;
            adjmntId = "";
            tabControlContent.Controls.Remove(tabPageNewOut);
            tabControlContent.Controls.Remove(tabPageEditOut);
            tabControlContent.SelectedTab = tabPageMaster;
        }

        private void btnAdmnCheckAvailableStock_Click(object sender, System.EventArgs e)
        {
            CheckStock();
        }

        private void btnDetOK_Click(object sender, System.EventArgs e)
        {
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster;
            watching = false;
        }

        private void btnDetAccept_Click(object sender, System.EventArgs e)
        {
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster;
            watching = false;
        }

        private void btnDetPrint_Click(object sender, System.EventArgs e)
        {
            PrintDocument(mskTxtDetCode.Text);
        }

        private void cmbSchWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbSchLocationID.DataSource = null;
			SqlHelper.ComboBox(cmbSchLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, 
                "deleted != '1' AND wrhs_id = '" + cmbSchWarehouseID.SelectedValue.ToString() + "' AND wrhs_id != '-1'", "ORDER BY code");
        }

		#region Comboboxes.

        private void cmbAdmnType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (Convert.ToChar(cmbAdmnType.SelectedValue.ToString()[0]))
            {
                case '0':   // Entradas Manuales.
                {
			        panelAdmnAction.Visible = true;
			        panelAdmnAdjustQuantity.Visible = true;
			        panelAdmnAdjustLocationID.Visible = false;
			        panelAdmnAdjustProductID.Visible = false;
                    lblAdmnComments.Location = new System.Drawing.Point(12, 44);
                    mskTxtAdmnRemark.Location = new System.Drawing.Point(112, 42);
                    btnAdmnSave.Enabled = true;
                    btnAdmnSaveAndExecute.Enabled = true;

                    cmbAdmnLocationID.Enabled = true;
                    cmbAdmnProductStatusID.Enabled = true;
                    mskTxtAdmnUnitaryCost.Enabled = true;
                    cmbAdmnCurrencyID.Enabled = true;
			        break;
		        }
                case '1':   // Cambios de Ubicación.
                {
			        panelAdmnAction.Visible = true;
			        panelAdmnAdjustLocationID.Visible = true;
			        panelAdmnAdjustProductID.Visible = false;
			        panelAdmnAdjustQuantity.Visible = false;
                    lblAdmnComments.Location = new System.Drawing.Point(12, 68);
                    mskTxtAdmnRemark.Location = new System.Drawing.Point(112, 66);

                    btnAdmnSave.Enabled = true;
                    btnAdmnSaveAndExecute.Enabled = true;
                    cmbAdmnFinalWarehouseID.SelectedValue = cmbAdmnWarehouseID.SelectedValue.ToString();
                    cmbAdmnFinalConditionID.SelectedValue = cmbAdmnConditionID.SelectedValue.ToString();
                    cmbAdmnFinalLocationID.SelectedValue = cmbAdmnLocationID.SelectedValue.ToString();
                    cmbAdmnFinalProductStatusID.SelectedValue = cmbAdmnProductStatusID.SelectedValue.ToString();

                    cmbAdmnLocationID.Enabled = false;
                    cmbAdmnProductStatusID.Enabled = false;
                    mskTxtAdmnUnitaryCost.Enabled = false;
                    cmbAdmnCurrencyID.Enabled = false;
			        break;
		        }
                case '2':    // Cambios de Producto.
                {
			        panelAdmnAction.Visible = true;
			        panelAdmnAdjustProductID.Visible = true;
			        panelAdmnAdjustLocationID.Visible = false;
			        panelAdmnAdjustQuantity.Visible = false;
                    lblAdmnComments.Location = new System.Drawing.Point(12, 68);
                    mskTxtAdmnRemark.Location = new System.Drawing.Point(112, 66);

                    btnAdmnSave.Enabled = true;
                    btnAdmnSaveAndExecute.Enabled = true;
                    cmbAdmnLocationID.Enabled = false;
                    cmbAdmnProductStatusID.Enabled = false;
                    mskTxtAdmnUnitaryCost.Enabled = false;
                    cmbAdmnCurrencyID.Enabled = false;

                    mskTxtAdmnFinalProductID.Enabled = true;
                    mskTxtAdmnFinalProductID.ReadOnly = false;
                    mskTxtAdmnFinalProductCode.Enabled = true;
                    mskTxtAdmnFinalProductCode.ReadOnly = false;
                    mskTxtAdmnFinalUnitaryCost.Enabled = true;
                    mskTxtAdmnFinalUnitaryCost.ReadOnly = false;
                    cmbAdmnFinalCurrencyID.Enabled = true;
			        break;
		        }
                default:
		        {
			        panelAdmnAction.Visible = false;
                    btnAdmnSave.Enabled = false;
                    btnAdmnSaveAndExecute.Enabled = false;
                    cmbAdmnLocationID.Enabled = false;
                    cmbAdmnProductStatusID.Enabled = false;
                    mskTxtAdmnUnitaryCost.Enabled = false;
                    cmbAdmnCurrencyID.Enabled = false;
			        break;
		        }
            }
            ResetAdjmntActionFields();
        }

        private void cmbAdmnWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbAdmnLocationID.DataSource = null;

			SqlHelper.ComboBox(cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, 
				"deleted != '1' AND wrhs_id = '" + cmbAdmnWarehouseID.SelectedValue.ToString() + "' AND wrhs_id != '-1'", "ORDER BY code");

            GetAvailableStock();
            SetLastPurchaseCost();
        }

        private void cmbAdmnConditionID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GetAvailableStock();
        }

        private void cmbAdmnFinalWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbAdmnFinalLocationID.DataSource = null;

			SqlHelper.ComboBox(cmbAdmnFinalLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, 
				"deleted != '1' AND wrhs_id = '" + cmbAdmnFinalWarehouseID.SelectedValue.ToString() + "' AND wrhs_id != '-1'", "ORDER BY code");
        }
			
        private void cmbAdmnLocationID_Leave(object sender, System.EventArgs e)
        {
            GetAvailableStock();
        }

        private void cmbAdmnProductStatusID_Leave(object sender, System.EventArgs e)
        {
            GetAvailableStock();
        }

        private void cmbDetType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ResetAdjmntActionFields();
            switch (Convert.ToChar(cmbDetType.SelectedValue.ToString()[0]))
            {
                case '0':   // Entradas Manuales.
                {
			        panelDetAction.Visible = true;
			        panelDetAdjustQuantity.Visible = true;
			        panelDetAdjustLocationID.Visible = false;
			        panelDetAdjustProductID.Visible = false;
                    lblDetComments.Location = new System.Drawing.Point(12, 57);
                    mskTxtDetRemark.Location = new System.Drawing.Point(112, 55);
			        break;
		        }
                case '1':   // Cambios de Ubicación.
                {
			        panelDetAction.Visible = true;
			        panelDetAdjustLocationID.Visible = true;
			        panelDetAdjustProductID.Visible = false;
			        panelDetAdjustQuantity.Visible = false;
                    lblDetComments.Location = new System.Drawing.Point(12, 80);
                    mskTxtDetRemark.Location = new System.Drawing.Point(112, 78);
			        break;
		        }
                case '2':    // Cambios de Producto.
                {
			        panelDetAction.Visible = true;
			        panelDetAdjustProductID.Visible = true;
			        panelDetAdjustLocationID.Visible = false;
			        panelDetAdjustQuantity.Visible = false;
                    lblDetComments.Location = new System.Drawing.Point(12, 80);
                    mskTxtDetRemark.Location = new System.Drawing.Point(112, 78);
			        break;
		        }
                default:
		        {
			        panelDetAction.Visible = false;
			        break;
		        }
            }
        }

        private void cmbDetWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbDetLocationID.DataSource = null;

			SqlHelper.ComboBox(cmbDetLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, 
				"deleted != '1' AND wrhs_id = '" + cmbDetWarehouseID.SelectedValue.ToString() + "' AND wrhs_id != '-1'", "ORDER BY code");
        }

        private void cmbDetFinalWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbDetFinalLocationID.DataSource = null;

			SqlHelper.ComboBox(cmbDetFinalLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, 
				"deleted != '1' AND wrhs_id = '" + cmbDetFinalWarehouseID.SelectedValue.ToString() + "' AND wrhs_id != '-1'", "ORDER BY code");
        }

		#endregion.

		#region MaskedTextBoxes.

        private void mskTxtAdmnProductID_Leave(object sender, System.EventArgs e)
        {
            if (mskTxtAdmnProductID.Text != "")
            {
                invOp.DataHelper = base.DataHelper;

                Object objCode = invOp.GetProductCode(Convert.ToInt32(mskTxtAdmnProductID.Text));
                if (objCode != null)
                {
                    mskTxtAdmnProductCode.Text = objCode.ToString();

                    objCode = null;
                    objCode = invOp.GetProductName(Convert.ToInt32(mskTxtAdmnProductID.Text));
					if (objCode != null)
					{
						mskTxtAdmnProductName.Text = objCode.ToString();
					}

                    GetAvailableStock();
                    SetLastPurchaseCost();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.",
                        "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    mskTxtAdmnQuantityAvailable.Text = "0";
                    cmbAdmnLocationID.SelectedValue = -1;
                    cmbAdmnProductStatusID.SelectedValue = -1;
                    mskTxtAdmnUnitaryCost.Text = "";
                    cmbAdmnCurrencyID.SelectedValue = -1;
                    mskTxtAdmnProductCode.Text = "";
                    mskTxtAdmnProductName.Text = "";
                    mskTxtAdmnProductID.Focus();
                }
            }
            else
            {
                mskTxtAdmnProductCode.Text = "";
                mskTxtAdmnProductName.Text = "";
            }
        }
			
        private void mskTxtAdmnProductCode_Leave(object sender, System.EventArgs e)
        {
            if (mskTxtAdmnProductCode.Text != "")
            {
                invOp.DataHelper = base.DataHelper;

                Object objCode = invOp.GetProductID(mskTxtAdmnProductCode.Text);
                if (objCode != null)
                {
                    mskTxtAdmnProductID.Text = objCode.ToString();

                    objCode = null;
                    objCode = invOp.GetProductName(Convert.ToInt32(mskTxtAdmnProductID.Text));
					if (objCode != null)
					{
						mskTxtAdmnProductName.Text = objCode.ToString();
					}

                    GetAvailableStock();
                    SetLastPurchaseCost();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.",
                        "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    mskTxtAdmnQuantityAvailable.Text = "0";
                    cmbAdmnLocationID.SelectedValue = -1;
                    cmbAdmnProductStatusID.SelectedValue = -1;
                    mskTxtAdmnUnitaryCost.Text = "";
                    cmbAdmnCurrencyID.SelectedValue = -1;
                    mskTxtAdmnProductID.Text = "";
                    mskTxtAdmnProductName.Text = "";
                    mskTxtAdmnProductCode.Focus();
                }
            }
            else
            {
                mskTxtAdmnProductID.Text = "";
                mskTxtAdmnProductName.Text = "";
            }
        }

        private void mskTxtAdmnFinalProductID_Leave(object sender, System.EventArgs e)
        {
            if (mskTxtAdmnFinalProductID.Text != "")
            {
                invOp.DataHelper = base.DataHelper;

                Object objCode = invOp.GetProductCode(Convert.ToInt32(mskTxtAdmnFinalProductID.Text));
                if (objCode != null)
                {
                    mskTxtAdmnFinalProductCode.Text = objCode.ToString();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.",
                        "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    mskTxtAdmnFinalProductID.Focus();
                    mskTxtAdmnFinalProductCode.Text = "";
                }
            }
            else
            {
                mskTxtAdmnFinalProductCode.Text = "";
            }
        }

        private void mskTxtAdmnFinalProductCode_Leave(object sender, System.EventArgs e)
        {
            if (mskTxtAdmnFinalProductCode.Text != "")
            {
                invOp.DataHelper = base.DataHelper;

                Object objCode = invOp.GetProductID(mskTxtAdmnFinalProductCode.Text);
                if (objCode != null)
                {
                    mskTxtAdmnFinalProductID.Text = objCode.ToString();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.",
                        "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    mskTxtAdmnFinalProductCode.Focus();
                    mskTxtAdmnFinalProductID.Text = "";
                }
            }
            else
            {
                mskTxtAdmnFinalProductID.Text = "";
            }
        }

        private void mskTxtAdmnSerialNumber_Leave(object sender, System.EventArgs e)
        {
            if (mskTxtAdmnSerialNumber.Text != "")
            {
                invOp.DataHelper = base.DataHelper;

                Object objCode = invOp.GetSerialID(mskTxtAdmnSerialNumber.Text);
                if (objCode != null)
                {
                    GetAvailableStock();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El Número Serial que escribió no esta registrado en el Sistema Favor de Verificarlo.",
                        "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    mskTxtAdmnSerialNumber.Focus();
                }
            }
            else
            {
                GetAvailableStock();
            }
        }

        private void mskTxtDetProductID_Leave(object sender, System.EventArgs e)
        {
            if (mskTxtDetProductID.Text != "")
            {
                invOp.DataHelper = base.DataHelper;

                Object objCode = invOp.GetProductCode(Convert.ToInt32(mskTxtDetProductID.Text));
                if (objCode != null)
                {
                    mskTxtDetProductCode.Text = objCode.ToString();

                    objCode = null;
                    objCode = invOp.GetProductName(Convert.ToInt32(mskTxtDetProductID.Text));
					if (objCode != null)
					{
						mskTxtDetProductName.Text = objCode.ToString();
					}
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.",
                        "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    mskTxtDetProductID.Focus();
                    mskTxtDetProductCode.Text = "";
                    mskTxtDetProductName.Text = "";
                }
            }
            else
            {
                mskTxtDetProductCode.Text = "";
                mskTxtDetProductName.Text = "";
            }
        }

        private void mskTxtDetFinalProductID_Leave(object sender, System.EventArgs e)
        {
            if (mskTxtDetFinalProductID.Text != "")
            {
                invOp.DataHelper = base.DataHelper;

                Object objCode = invOp.GetProductCode(Convert.ToInt32(mskTxtDetFinalProductID.Text));
                if (objCode != null)
                {
                    mskTxtDetFinalProductCode.Text = objCode.ToString();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.",
                        "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    mskTxtDetFinalProductID.Focus();
                    mskTxtDetFinalProductCode.Text = "";
                }
            }
            else
            {
                mskTxtDetFinalProductCode.Text = "";
            }
        }

		#endregion.

		#region DateTimePickers.

        private void dtpAdmnExpirationDate_Leave(object sender, System.EventArgs e)
        {
            GetAvailableStock();
        }

		#endregion.
    }
}
