/*
 * Sets up a point-of-sale main form: it lets the user drag the window by its top bar text, loads
 * the store, terminal and theme settings, opens an optional pole display, starts the clock timers
 * and groups the form's buttons into paging handlers. InitializeControls sets the order:
 * InitializeVariables fills the ids and configFromDB, then calls LoadThemeConfig, before
 * InitializeHandlers groups the menu buttons and clicks the first one. Each setting comes from the
 * store_variables table for this storeID when configFromDB is true, and from ThemeConfig
 * otherwise. InitializeSyncronizer runs on its own and starts Sync.exe only if no process named
 * Sync is running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Api;
using Pritelor.Next.Windows.Forms;

using Pritelor.Api.Utilities;

using System.IO.Ports;

using System.Diagnostics;



namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSMainForm : Pritelor.Suite.Erp.Forms.POSTemplateForm
    {
        /// <summary>
        /// Evento que gestiona las interacciones cuando se presiona el mouse.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dispTopbarText_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag and stores where the cursor pressed, in the top bar control's own
            // coordinates; MouseMove reads both fields and MouseUp clears the flag.
            this.mouseDown = true;
            this.lastLocation = e.Location;
        }

        /// <summary>
        /// Evento que gestiona las interacciones cuando se mueve el mouse.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dispTopbarText_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the window only between MouseDown and MouseUp; plain hovering over the top bar
            // does nothing.
            if (this.mouseDown)
            {
                // e.X minus lastLocation.X is how far the cursor moved since the press, so the
                // form shifts by that much and the grab point stays under the cursor. Example: the
                // form is at X=100 and was pressed at 40; the cursor now reads 55, so the form
                // goes to 115. lastLocation is not updated, because once the form follows, the
                // cursor is again at 40 relative to the control.
                this.Location = new Point((this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);

                // Repaints at once so the window redraws while it moves rather than after the
                // mouse events stop.
                this.Update();
            }
        }

        /// <summary>
        /// Evento que gestiona las interacciones cuando se suelta el clic.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dispTopbarText_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; later MouseMove events no longer move the form.
            this.mouseDown = false;
        }

        /// <summary>
        /// Only calls the base theme loader; the button and label texts from the theme are set in
        /// LoadThemeConfig, which InitializeVariables calls.
        /// </summary>
        protected override void LoadTheme()
        {


            base.LoadTheme();


        }

        /// <summary>
        /// Implementa el inicializador de controles.
        /// </summary>
        protected override void InitializeControls()
        {
            //Inicializa controles de la plantilla.
            base.InitializeControls();
            // Must come first: it sets storeID, posID, configFromDB and the menu button texts.
            // InitializeHandlers uses those buttons and forces a click on the first one.
            InitializeVariables();

            InitializeHandlers();

            InitializeEventHandlers();
            // The clock timer starts after the variables are set, so the refresh interval read
            // from the session variables is already there.
            InitializeTimer();
            InitializeFromDatabase();
        }

        /// <summary>
        /// Not called from InitializeControls. It launches the companion Sync.exe only when it is
        /// not already running, so repeated calls do not start more copies.
        /// </summary>
        public void InitializeSyncronizer()
        {

            bool sincroniza = false;

            // Takes a snapshot of the processes running now; a process that starts after this call
            // is not seen.
            Process[] processlist = Process.GetProcesses();

            foreach (Process proc in processlist)
            {
                // ProcessName has no .exe extension, so this matches the executable started below.
                // The loop keeps going after a match, but the result is the same.
                if (proc.ProcessName == "Sync")
                    sincroniza = true;
            }

            // sincroniza stays false only when no process had that exact name.
            if (!sincroniza)
            {
                string startupPath = Application.StartupPath;
                // The path is the application folder plus \Sync.exe, so the executable must sit
                // next to this program.
                Process.Start(startupPath + @"\Sync.exe");
            }

        }

        /// <summary>
        /// Sets up two WinForms timers that tick on the UI thread: Clock every second into
        /// Timer_Tick, and RefreshClock into RefreshClock_Tick at a configured interval.
        /// </summary>
        public void InitializeTimer()
        {
            //Timer al que se le asigna un tick para que se actualice cada segundo.
            this.Clock = new Timer();
            this.Clock.Interval = 1000;
            // The timer starts before its Tick handler is attached. This is harmless, because
            // ticks are dispatched by the message loop and the first one comes a second later,
            // after this method returns.
            this.Clock.Start();
            this.Clock.Tick += new EventHandler(Timer_Tick);

            // Conseguir el intervalo de refresco desde las variables de entorno.
            this.RefreshClock = new Timer();
            // refreshInterval is read as whole milliseconds. A value of zero or less makes the
            // Interval setter throw, and no catch here stops that.
            this.RefreshClock.Interval = Convert.ToInt32(AppSession.EnvVariables["refreshInterval"]);

            this.RefreshClock.Start();
            this.RefreshClock.Tick += new EventHandler(RefreshClock_Tick);

            // Fills the time and date labels at once, so they are not blank until the first tick a
            // second later.
            lblTime.Text = Pritelor.Api.Utilities.Basic.GetTime();
            lblDate.Text = Pritelor.Api.Utilities.Basic.GetDate();

        }

        /// <summary>
        /// Método que carga la configuración del tema, desde la base de datos o desde el archivo de configuración,
        /// y la aplica a los botones del menú y a las etiquetas de opciones.
        /// </summary>
        public void LoadThemeConfig()
        {
            // Every block below has the same shape: it queries store_variables by exact name for
            // this storeID when configFromDB is true, and otherwise reads the same key from
            // ThemeConfig. LIKE with no wildcard in the name acts as an equality match here.
            string val = "";
            bool show = false;

            // configFromDB and storeID must already be set; InitializeVariables does that before
            // it calls this method.
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'butOptionUp.Text' AND store_id = " + storeID);
            else
                val = (string)ThemeConfig.GetValue("butOptionUp.Text", typeof(string));

            // The five main menu buttons, butOptionUp to butOptionUp4, take their captions from
            // the keys named after them with .Text added.
            this.butOptionUp.Text = val;

            val = "";
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'butOptionUp1.Text' AND store_id = " + storeID);
            else
                val = (string)ThemeConfig.GetValue("butOptionUp1.Text", typeof(string));

            this.butOptionUp1.Text = val;

            val = "";
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'butOptionUp2.Text' AND store_id = " + storeID);
            else
                val = (string)ThemeConfig.GetValue("butOptionUp2.Text", typeof(string));


            this.butOptionUp2.Text = val;

            val = "";
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'butOptionUp3.Text' AND store_id = " + storeID);
            else
                val = (string)ThemeConfig.GetValue("butOptionUp3.Text", typeof(string));


            this.butOptionUp3.Text = val;

            val = "";
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'butOptionUp4.Text' AND store_id = " + storeID);
            else
                val = (string)ThemeConfig.GetValue("butOptionUp4.Text", typeof(string));


            this.butOptionUp4.Text = val;

            val = "";



            // Shows the most recent rate for source_currency_id 2, picked by the latest updated
            // time, whatever the config source. The "#.##" format gives at most two decimals and
            // no leading zero: 17.456 shows "17.46", 0.5 shows ".5" and 0 shows an empty string.
            lblExchange.Text = Convert.ToDouble(DataHelper.QueryScalar("SELECT exchange_rate FROM exchange_rates WHERE updated in (SELECT MAX(updated) FROM exchange_rates WHERE source_currency_id = 2) AND source_currency_id = 2")).ToString("#.##");



            // manipulate taxes inclusion....
            if (configFromDB)
                showTotals = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'ShowTaxedAndUnTaxedTotals' AND store_id = " + storeID));
            else
                showTotals = Convert.ToBoolean(ThemeConfig.GetValue("ShowTaxedAndUnTaxedTotals"));


            // Convert.ToBoolean on text accepts only "True" or "False", in any letter case. Other
            // text throws, and nothing in this method catches it, so the error leaves
            // InitializeVariables.
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelShow1' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow1"));


            // One flag shows or hides the whole option slot: its label, its bullet and its panel
            // together.
            this.lblOption01.Visible = show;
            this.bulletOption01.Visible = show;
            this.panelOption1.Visible = show;


            show = false;

            // On the ThemeConfig path, Convert.ToString turns a null into an empty string. The
            // database path uses a direct string cast instead.
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName1' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName1"));

            this.lblOption01.Text = val;

            val = "";

            // Option slots 2 to 16 repeat the slot 1 pattern. optionLabelShowN sets the visibility
            // of lblOptionN, bulletOptionN and panelOptionN, and optionLabelNameN sets the label
            // text.
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelShow2' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow2"));

            this.lblOption02.Visible = show;
            this.bulletOption02.Visible = show;
            this.panelOption2.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName2' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName2"));

            this.lblOption02.Text = val;

            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelShow3' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow3"));

            this.lblOption03.Visible = show;
            this.bulletOption03.Visible = show;
            this.panelOption3.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName3' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName3"));

            this.lblOption03.Text = val;

            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelShow4' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow4"));

            this.lblOption04.Visible = show;
            this.bulletOption04.Visible = show;
            this.panelOption4.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName4' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName4"));

            this.lblOption04.Text = val;

            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelShow5' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow5"));

            this.lblOption05.Visible = show;
            this.bulletOption05.Visible = show;
            this.panelOption5.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName5' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName5"));

            this.lblOption05.Text = val;

            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelShow6' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow6"));

            this.lblOption06.Visible = show;
            this.bulletOption06.Visible = show;
            this.panelOption6.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName6' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName6"));

            this.lblOption06.Text = val;
            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'optionLabelShow7' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow7"));

            this.lblOption07.Visible = show;
            this.bulletOption07.Visible = show;
            this.panelOption7.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName7' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName7"));

            this.lblOption07.Text = val;

            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'optionLabelShow8' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow8"));

            this.lblOption08.Visible = show;
            this.bulletOption08.Visible = show;
            this.panelOption8.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName8' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName8"));

            this.lblOption08.Text = val;

            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'optionLabelShow9' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow9"));

            this.lblOption09.Visible = show;
            this.bulletOption09.Visible = show;
            this.panelOption9.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName9' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName9"));

            this.lblOption09.Text = val;

            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'optionLabelShow10' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow10"));

            this.lblOption10.Visible = show;
            this.bulletOption10.Visible = show;
            this.panelOption10.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName10' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName10"));

            this.lblOption10.Text = val;

            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'optionLabelShow11' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow11"));

            this.lblOption11.Visible = show;
            this.bulletOption11.Visible = show;
            this.panelOption11.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName11' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName11"));

            this.lblOption11.Text = val;

            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'optionLabelShow12' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow12"));

            // Both advance payment buttons are hidden no matter what the option 12 flag or any
            // setting says.
            this.btnAdvancePaymentEnabled.Visible = false;
            this.btnAdvancePaymentsDisabled.Visible = false;

            // The option 12 visibility uses the flag read just above, before the two buttons were
            // hidden.
            this.lblOption12.Visible = show;
            this.bulletOption12.Visible = show;
            this.panelOption12.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName12' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName12"));

            this.lblOption12.Text = val;

            val = "";
            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'optionLabelShow13' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow13"));

            this.lblOption13.Visible = show;
            this.bulletOption13.Visible = show;
            this.panelOption13.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName13' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName13"));

            this.lblOption13.Text = val;

            val = "";

            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'optionLabelShow14' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow14"));

            this.lblOption14.Visible = show;
            this.bulletOption14.Visible = show;
            this.panelOption14.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName14' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName14"));

            this.lblOption14.Text = val;

            val = "";

            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'optionLabelShow15' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow15"));


            this.lblOption15.Visible = show;
            this.bulletOption15.Visible = show;
            this.panelOption15.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName15' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName15"));

            this.lblOption15.Text = val;

            val = "";

            if (configFromDB)
                show = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'optionLabelShow16' AND store_id = " + storeID));
            else
                show = Convert.ToBoolean(ThemeConfig.GetValue("optionLabelShow16"));


            this.lblOption16.Visible = show;
            this.bulletOption16.Visible = show;
            this.panelOption16.Visible = show;


            show = false;
            if (configFromDB)
                val = (string)DataHelper.QueryScalar("select value from store_variables where name like 'optionLabelName16' AND store_id = " + storeID);
            else
                val = Convert.ToString(ThemeConfig.GetValue("optionLabelName16"));

            // Slot 16 is the last; once it is done, every option label has its visibility and
            // text.
            this.lblOption16.Text = val;

            val = "";

        }



        public void InitializeVariables()
        {
            // The product version appears later in the ticket footer text.
            version = Application.ProductVersion;
            // These ids and defaultPaymentID have no try around them, so a malformed value throws
            // and stops initialization. The warehouse id is read from the key "whrsID".
            storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
            posID = Convert.ToInt32(AppSession.EnvVariables["posID"]);
            wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"]);
            terminalID = Convert.ToInt32(AppSession.EnvVariables["terminalID"]);
            defaultPaymentID = Convert.ToInt32(AppSession.EnvVariables["defaultPaymentID"]);

            // Each optional setting has its own empty catch, so a missing or malformed value
            // leaves that field as it was and the method goes on.
            try
            {
                namePrintTicket = AppSession.EnvVariables["namePrintTicket"].ToString();
            }
            catch { }

            try
            {
                // The pole display is used only when this value is "True" or "False" text that
                // converts to true.
                poleDisplay = Convert.ToBoolean(AppSession.EnvVariables["poleDisplay"].ToString());
            }
            catch { }

            try
            {
                // If poleDisplayCOM is missing, the exception skips the whole block, so the
                // display is not opened and pos is not told about it.
                poleDisplayCOM = AppSession.EnvVariables["poleDisplayCOM"].ToString();

                if (poleDisplay)
                {
                    string[] ports = SerialPort.GetPortNames();

                    if (string.IsNullOrEmpty(poleDisplayCOM))
                    for (int i = 0; i < ports.Length; i++)
                    {
                        poleDisplayCOM = ports[i];
                    }
                    // The loop above keeps the configured port. Only when the poleDisplayCOM
                    // setting is empty does the display open on the last name
                    // SerialPort.GetPortNames returns.
                    COM = new System.IO.Ports.SerialPort(poleDisplayCOM);
                    // If the port is missing or busy, Open throws and the catch below swallows it.
                    // The pole display then stays off for pos, even though poleDisplay is true.
                    COM.Open();
                    byte[] arr = { 0x0C };// El 0 C es el código para limpiar la pantalla.
                    // The clear byte goes out first, so the default message starts on a blank
                    // display.
                    COM.Write(arr, 0, arr.Length);

                    COM.Write(poleDisplayDefaultMessage);

                    // Hands the open port and the enabled flag to pos, so it can write to the same
                    // display.
                    pos.poleDisplay = true;
                    pos.COM = COM;
                }
            }
            catch { }


            try
            {
                // clothingPOS must be "True" or "False" text; anything else leaves ClothingPOS
                // unchanged.
                ClothingPOS = Convert.ToBoolean(AppSession.EnvVariables["clothingPOS"].ToString());
            }
            catch { }

            // Busca y carga archivo de configuración, que indica donde están las imagenes de los botones.
            Pritelor.Next.Configuration.ImageManager imageManager = new Pritelor.Next.Configuration.ImageManager(AppDomain.CurrentDomain.BaseDirectory + "../Common/config/images.config");

            try
            {
                // configFromDB turns true only when the theme file's GetConfigFromDB is true and
                // the store's store_variables query returns a non-empty value. Any exception along
                // the way leaves configFromDB unchanged, so the theme file stays the source.
                if (Convert.ToBoolean(ThemeConfig.GetValue("GetConfigFromDB")))
                {
                    if (DataHelper.QueryScalar("select value from store_variables where store_id = " + storeID).ToString() != "")
                        configFromDB = true;
                }

            }
            catch { }
            // Runs here because it needs storeID and the final configFromDB. It is outside any
            // try, so an exception from it stops the rest of this method.
            LoadThemeConfig();

            // variables globales opcionales de la base de datos
            try
            {
                // Walks every system_variables row and picks out known names. Names it does not
                // know are ignored.
                DataHelper.Query("select name,value FROM  system_variables");
                while (DataHelper.Next())
                {

                    // These flags are only ever set to true, and only when the value is exactly
                    // "1". Any other value leaves them as they were.
                    if (DataHelper.FieldValue("name").ToString() == "changePLatNight")
                        if (DataHelper.FieldValue("value").ToString() == "1")
                            changePLatNight = true;

                    if (DataHelper.FieldValue("name").ToString() == "sellWithOutCredit")
                        if (DataHelper.FieldValue("value").ToString() == "1")
                            permitSellCredit = true;

                    // The value holds two numbers split by a comma: the first goes to pointAmount
                    // and the second to amountForPoints. For example, "1,100" gives 1 and 100. If
                    // there is only one part, pointAmount is set and amountForPoints keeps its old
                    // value.
                    if (DataHelper.FieldValue("name").ToString() == "amountForPoints")
                    {
                        try
                        {
                            string[] Valorespuntos = DataHelper.FieldValue("value").ToString().Split(',');
                            pointAmount = Convert.ToDouble(Valorespuntos[0]);
                            amountForPoints = Convert.ToDouble(Valorespuntos[1]);
                        }
                        catch
                        { }

                    }

                }


                // Cargando las variables de lista de precio.
                // Setting the current pricelist based on the store.


                currentPriceListID = Convert.ToInt32(DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + storeID));
                // The copy starts equal to the store's price list id, so the original can still be
                // read after currentPriceListID changes.
                currentPriceListIDbak = currentPriceListID;
                // These lookups share the try with the loop above. If any earlier statement
                // throws, storeName and posName stay as they were.
                storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
                posName = DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID).ToString();
            }
            catch { }
            lblUser.Text = AppSession.LoginName;
            // Builds the footer from the cashier login, the terminal id and name, the store id and
            // name, and the version. A failed name lookup above leaves that part with its previous
            // value.
            lblTicketFooter.Text = "Cajero: " + (AppSession.LoginName) + " - PV: " + posID + " (" + posName + ") - Suc: " + storeID + " (" + storeName + ") - Version: " + version;
            lblCustomer.Text = "";
            try
            {
                // The image is cleared before loading, so if the file cannot be found or read, the
                // logo stays empty instead of showing an older image.
                dispTicketLogo.Image = null;
                dispTicketLogo.Image = Image.FromFile(imageManager.GetImagePath("POS"));
            }
            catch { }

            try
            {
                // Each ticket and printer setting below sits in its own try, so one bad value does
                // not stop the others from loading.
                if (configFromDB)
                    starPrinter = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'StarPrinter' AND store_id = " + storeID));
                else
                    starPrinter = Convert.ToBoolean(ThemeConfig.GetValue("StarPrinter"));
            }
            catch { }
            try
            {
                // RowsToAddTicket must be whole-number text; anything else leaves rowsToAddTicket
                // unchanged.
                if (configFromDB)
                    rowsToAddTicket = Convert.ToInt32(DataHelper.QueryScalar("select value from store_variables where name like 'RowsToAddTicket' AND store_id = " + storeID));
                else
                    rowsToAddTicket = Convert.ToInt32(ThemeConfig.GetValue("RowsToAddTicket"));
            }
            catch { }
            try
            {
                if (configFromDB)
                    askPrintTicket = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'askPrintTicket' AND store_id = " + storeID));
                else
                    askPrintTicket = Convert.ToBoolean(ThemeConfig.GetValue("askPrintTicket"));
            }
            catch { }
            try
            {
                if (configFromDB)
                    printRemissionNote = Convert.ToBoolean((DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'printRemissionNote' AND store_id = " + storeID)));
                else
                    printRemissionNote = Convert.ToBoolean(ThemeConfig.GetValue("printRemissionNote"));
            }
            catch { }
            try
            {
                if (configFromDB)
                {
                    // Both fields get the configured value on both paths, so
                    // permitSellWithOutExistenceFromDB holds the starting value whatever the
                    // source was.
                    permitSellWithoutExistence = Convert.ToBoolean((DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'PermitSellWithoutExistence' AND store_id = " + storeID)));
                    permitSellWithOutExistenceFromDB = permitSellWithoutExistence;
                }
                else
                {
                    permitSellWithoutExistence = Convert.ToBoolean(ThemeConfig.GetValue("PermitSellWithoutExistence"));
                    permitSellWithOutExistenceFromDB = permitSellWithoutExistence;
                }
            }
            catch { }



            try
            {
                if (configFromDB)
                    showOrderNumberOnTicket = Convert.ToBoolean((DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'showOrderNumberOnTicket' AND store_id = " + storeID)));
                else
                    showOrderNumberOnTicket = Convert.ToBoolean(ThemeConfig.GetValue("showOrderNumberOnTicket"));
            }
            catch
            { }



            //Tipos de Pago
            SqlHelper.ComboBox(cmbPayTypeTerms, "payment_type_terms", "comision_percent", "name", "-1", "activated ILIKE '1' AND deleted ILIKE '0'", "ORDER BY payment_type_terms_id");

            try
            {
                // This query puts storeID in quotes, unlike the queries above it.
                if (configFromDB)
                    sellWithSerialNumbers = Convert.ToBoolean((DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'sellWithSerialNumbers' AND store_id = '" + storeID + "'")));
                else
                    sellWithSerialNumbers = Convert.ToBoolean(ThemeConfig.GetValue("sellWithSerialNumbers"));

            }
            catch { }

            try
            {
                // These two settings are always read from the database, whatever configFromDB
                // says. If the first read fails, the second is skipped.
                showDiscountByLineOptions = Convert.ToBoolean((DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'showDiscountByLineOptions' AND store_id = '" + storeID + "'")));
                // The stored value is a percentage and becomes a fraction: 15 gives 0.15.
                maxPercDiscLineAllowed = Convert.ToDouble(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'maxPercDiscLineAllowed' AND store_id = '" + storeID + "'")) / 100;
            }
            catch { }
            // Runs after the try, so the panel follows whatever value showDiscountByLineOptions
            // has, even if the read failed.
            panelDiscountLine.Visible = showDiscountByLineOptions;


            try
            {
                // InitializeHomeDelivery runs whenever the flag converts, even when it is false.
                // Any exception, from the parent form's variables or from InitializeHomeDelivery,
                // sets formHomeDel to false.
                formHomeDel = Convert.ToBoolean(this.ParentForm.Variables["formHomeDel"].ToString());
                InitializeHomeDelivery();
            }
            catch (Exception x)
            {
                x.ToString();
                formHomeDel = false;
            }
            try
            {
                // PrintCustomerCopy follows the same database or theme file choice as the other
                // ticket settings.
                if (configFromDB)
                    printCustomerCopy = Convert.ToBoolean((DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'PrintCustomerCopy' AND store_id = '" + storeID + "'")));
                else
                    printCustomerCopy =  Convert.ToBoolean(ThemeConfig.GetValue("PrintCustomerCopy"));

            }
            catch { }

            try
            {
                // Always read from the database; a failure leaves hideCC unchanged.
                hideCC = Convert.ToBoolean((DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'HideCreditCardExtraInfo' AND store_id = '" + storeID + "'")));
            }
            catch { }
        }


        /// <summary>
        /// Método que agrupa los botones en sus manejadores.
        /// </summary>
        public void InitializeHandlers()
        {
            // Botones que disparan HoldProduct.
            this.pbhHoldProduct.AddRange(new Control[] { this.butHold, this.butHold1, this.butHold2, this.butHold3, this.butHold4, this.butHold5, this.butHold6, this.butHold7, this.butHold8, this.butHold9, this.butHold10, this.butHold11, this.butHold12, this.butHold13, this.butHold14, this.butHold15, this.butHold16, this.butHold17, this.butHold18, this.butHold19, this.butHold20, this.butHold21, this.butHold22, this.butHold23, this.butHold24, this.butHold25, this.butHold26, this.butHold27 });
            // Groups the 28 hold buttons, butHold to butHold27, under one handler, with these two
            // buttons moving between pages.
            this.pbhHoldProduct.NextButton = this.butNextPageTodo;
            this.pbhHoldProduct.PreviousButton = this.butLastPageTodo;

            // Botones que disparan un cambio de grupo de productos.
            this.pbhProductCategory.AddRange(new Control[] { this.butProdUp, this.butProdUp1, this.butProdUp2, this.butProdUp3 });
            // The category handler pages its four buttons with a page size of 3.
            this.pbhProductCategory.PageSize = 3;
            this.pbhProductCategory.NextButton = this.butProdmenuNext;
            this.pbhProductCategory.PreviousButton = this.butProdmenuBack;
            this.pbhProductCategory.AdjustSelection();
            // Links the category handler to the product handler, so choosing a category drives
            // which product buttons appear.
            this.pbhProductCategory.Handler = this.pbhProduct;

            // Botones que disparan MenuOption.
            this.pbhMainMenu.AddRange(new Control[] { this.butOptionUp, this.butOptionUp1, this.butOptionUp2, this.butOptionUp3, this.butOptionUp4 });
            // Clicks the first menu option as soon as the group exists, so a menu option is active
            // at startup. This happens before the product buttons are added below.
            this.butOptionUp.ForceClick();

            // Botones que disparan modulos de digitar numero.
            this.pbhNumPads.AddRange(new Control[] { this.butAmount, this.butReference });

            //Wrapper de los botones de productos.
            this.pbhProduct.AddRange(new Control[] { this.butProd, this.butProd1, this.butProd2, this.butProd3, this.butProd4, this.butProd5, this.butProd6, this.butProd7, this.butProd8, this.butProd9, this.butProd10, this.butProd11, this.butProd12, this.butProd13, this.butProd14, this.butProd15, this.butProd16, this.butProd17, this.butProd18, this.butProd19 });
            // The page size of 20 matches the 20 product buttons, butProd to butProd19, so one
            // page fills every button.
            this.pbhProduct.PageSize = 20;
            this.pbhProduct.NextButton = this.butProdNext;
            this.pbhProduct.PreviousButton = this.butProdBack;

            // Filter template used by the product handler; it sits on the handler that the
            // category handler was linked to.
            this.pbhProduct.PreparedFilter = "group_id=@";

            // Botones que disparan Forma de pagos.
            this.pbhMenuPayment.AddRange(new Control[] { this.butPayment, this.butPayment1, this.butPayment2, this.butPayment3, this.butPayment4, this.butPayment5, this.butPayment6, this.butPayment7, this.butPayment8, this.butPayment9 });
        }
    }
}
