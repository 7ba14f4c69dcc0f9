using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Pritelor.Next.Windows.Forms
{
    /// <summary>
    /// A Panel hosting one MaskedTextBox. The panel's BackgroundImage is swapped on mouse and focus
    /// events, and the TextArea properties forward to the inner box. Every image is optional: a
    /// null image leaves the current background unchanged.
    /// </summary>
    public class PictureMaskedTextBox : Panel
    {
        #region Variables de Clase

        /// <summary>Valor de anchura mínima del area de texto</summary>
        private const int MIN_CONTROL_WIDTH = 40;

        /// <summary>Valor de altura mínima del area de texto</summary>
        private const int MIN_CONTROL_HEIGHT = 40;

        /// <summary>Valor de anchura predeterminada del area de texto</summary>
        private const int DEFAULT_CONTROL_WIDTH = 100;

        /// <summary>Valor de altura predeterminada del area de texto</summary>
        private const int DEFAULT_CONTROL_HEIGHT = 40;

        /// <summary>Area de Texto del Control</summary>
        private MaskedTextBox mskTxtText;

        /// <summary>Imagen que se toma por defecto en el estado del Control</summary>
        private Image imageDefault;

        /// <summary>Imagen que se toma en el estado predefinido del Control en donde el Mouse pasa por encima del control</summary>
        private Image imageOver;

        /// <summary>Imagen que se toma en el estado predefinido del Control en donde en Mouse hace Down</summary>
        private Image imageDown;

        /// <summary>Imagen que se toma en el estado predefinido del Control en donde en Mouse hace Click</summary>
        private Image imageClick;

        /// <summary>Imagen que se toma en el estado predeterminado del Control en donde el Control obtiene el Focus</summary>
        private Image imageGotFocus;

        /// <summary>Imagen que se toma en el estado predeterminado del Control en donde el control pierde el Focus</summary>
        private Image imageLeave;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public PictureMaskedTextBox()
        {
            // The inner box is built here, so the properties that forward to it work right after
            // construction.
            InitializeControls();
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Metodo para inicializar los controles par apoder ser usados, usar siempre antes de cualquier otro metodo en el constructor de la clase
        /// </summary>
        public void InitializeControls()
        {
            mskTxtText = new MaskedTextBox();
            // The box starts at 80x20 at (0,0) inside a 100x40 panel; the TextArea properties move
            // or resize it.
            mskTxtText.Width = 80;
            mskTxtText.Height = 20;
            mskTxtText.Multiline = false;

            // The box covers part of the panel, so its mouse and focus events are forwarded to the
            // panel's handlers. Without this, images would change only over the uncovered border.
            // Forwarding also raises the panel's public events.
            mskTxtText.MouseDown += new MouseEventHandler(mskTxtText_MouseDown);
            mskTxtText.MouseHover += new EventHandler(mskTxtText_MouseHover);
            mskTxtText.MouseUp += new MouseEventHandler(mskTxtText_MouseUp);
            mskTxtText.Click += new EventHandler(mskTxtText_Click);
            mskTxtText.GotFocus += new EventHandler(mskTxtText_GotFocus);

            // As a child, the box is painted over the panel's background image.
            this.Controls.Add(mskTxtText);

            //Configuracion por defecto del control
            this.Width = PictureMaskedTextBox.DEFAULT_CONTROL_WIDTH;
            this.Height = PictureMaskedTextBox.DEFAULT_CONTROL_HEIGHT;
        }

        /// <summary>
        /// Metodo para liberar recursos
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            mskTxtText.Dispose();
        }

        /// <summary>
        /// Metodo para poner el Down
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (imageDown != null)
            {
                this.BackgroundImage = imageDown;
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Metodo para cuando el mouse esta encima
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            // Hover fires once after the pointer rests, and the image stays until another event
            // replaces it.
            if (imageOver != null)
            {
                this.BackgroundImage = imageOver;
            }
            base.OnMouseHover(e);
        }

        /// <summary>
        /// Metodo para poner la imagen de mouse up
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // After a press the control keeps focus, so the image returns to the focus image, or
            // to the default when there is none.
            if (imageGotFocus != null)
            {
                this.BackgroundImage = imageGotFocus;
            }
            else if (imageDefault != null)
            {
                this.BackgroundImage = imageDefault;
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Metodo para poner la imagen de Click
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (imageClick != null)
            {
                this.BackgroundImage = imageClick;
            }
            base.OnClick(e);                
        }

        /// <summary>
        /// Metodo para poner la imagen de cuando obtiene el Focus
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            // Runs for focus on the panel and, through forwarding, for focus on the box.
            if (imageGotFocus != null)
            {
                this.BackgroundImage = imageGotFocus;
            }
            base.OnGotFocus(e);
            // Passes focus on to the box so typing goes there. When the box's forwarded GotFocus
            // brings control here, the box already has focus.
            mskTxtText.Focus();
        }

        /// <summary>
        /// Metodo para poner la imagen de Leave
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            // Focus leaving the panel or its box restores the default image.
            if (imageDefault != null)
            {
                this.BackgroundImage = imageDefault;
            }
            base.OnLeave(e);
        }

        #region escuchadores(listeners)

        /// <summary>
        /// Metodo que escucha el evento mouseDown
        /// </summary>
        private void mskTxtText_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwarded args keep the box's coordinates, so MouseDown and MouseUp subscribers on
            // the panel get positions relative to the box.
            OnMouseDown(e);
        }

        /// <summary>
        /// Metodo que escucha el evento mouseHover
        /// </summary>
        private void mskTxtText_MouseHover(object sender, EventArgs e)
        {
            OnMouseHover(e);
        }

        /// <summary>
        /// Metodo que escucha el evento mouseUp
        /// </summary>
        private void mskTxtText_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        /// <summary>
        /// Metodo que escucha el evento click
        /// </summary>
        private void mskTxtText_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        /// <summary>
        /// Metodo que escucha el evento gotFocus
        /// </summary>
        private void mskTxtText_GotFocus(object sender, EventArgs e)
        {
            OnGotFocus(e);
        }

        #endregion

        #endregion

		#region Propiedades

        /// <summary>
        /// Metodo para setear la imagen por defecto de la propiedad BackgroundImage
        /// </summary>
        [Description("Obtiene o Establece la imagen que se toma como predeterminada.")]
        public Image BackGroundImageDefault
        {
            get { return imageDefault; }

            set {imageDefault = value;}
        }

        /// <summary>
        /// Metodo para setear la imagen que se pondra en el BackgroundImage cuando el mouse este encima del Control
        /// </summary>
        [Description("Obtiene o Establece la imagen que se utilizara cuando el puntero este sobre el area control.")]
        public Image BackgroundImageOver
        {
            get { return imageOver; }

            set { imageOver = value; }
        }

        /// <summary>
        /// Metodo para setear la imagen que se pondra en el BackgroundImage cuando el mouse 
        /// este encima del Control y haga Down con el mouse sobre el Control
        /// </summary>
        [Description("Obtiene o Establece la imagen que se utilizara cuando se presione el boton del mouse.")]
        public Image BackgroundImageDown
        {
            get { return imageDown; }

            set { imageDown = value; }
        }

        /// <summary>
        /// Metodo para setear la imagen que se pondra en el BackgroundImage cuando el mouse haga click
        /// con el mouse encima del Control
        /// </summary>
        [Description("Obtiene o Establece la imagen que se utilizara cuando se haga clic con el boton del mouse.")]
        public Image BackgroundImageClick
        {
            get { return imageClick; }

            set { imageClick = value; }
        }

        /// <summary>
        /// Metodo para setear la imagen que se pondra en el BackgroundImage cuando el Control
        /// obtiene el Focus
        /// </summary>
        [Description("Obtiene o Establece la imagen que se utilizara cuando sea seleccionado el control.")]
        public Image BackgroundImageGotFocus
        {
            get { return imageGotFocus; }

            set { imageGotFocus = value; }
        }

        /// <summary>
        /// Metodo para setear la imagen que se pondra en el BackgroundImage cuando el Control
        /// pierda el Focus
        /// </summary>
        [Description("Obtiene o Establece la imagen que se utilizara justo despues de que pierda la seleccion el control.")]
        public Image BackgroundImageLeave
        {
            get { return imageLeave; }

            set { imageLeave = value; }
        }

        /// <summary>
        /// Metodo para setear si sera visible o no el Control en la forma
        /// </summary>
        [Description("Obtiene o Establece si el control sera visible en la forma durante la de ejecucion.")]
        public new bool Visible
        {
            get { return base.Visible; }
            set
            {
                // Hides Control.Visible; a caller holding a Control or Panel reference sets only
                // the panel's flag.
                base.Visible = value;
                mskTxtText.Visible = value;
            }
        }

        /// <summary>
        /// Metodo para habilitar o deshabilitar la escritura en multiples lineas en el campo de texto
        /// </summary>
        [Description("Obtiene o Establece si se permiten escribir muchas lineas en el area de texto del control.")]
        public bool TextAreaMultiline
        {
            get { return mskTxtText.Multiline; }
            set { mskTxtText.Multiline = value; }
        }

        /// <summary>
        /// Metodo para setear el alineamiento del Text del Control
        /// </summary>
        [Description("Obtiene o Establece la alineacion del texto de acuerdo a la enumeracion System.Windows.Forms.HorizontalAlignment.")]
        public HorizontalAlignment TextAlign
        {
            get { return mskTxtText.TextAlign; }
            set { mskTxtText.TextAlign = value; }
        }

        /// <summary>
        /// Metodo para conocer la anchura del area de texto del Control
        /// </summary>
        [Description("Obtiene o Establece el valor numerico en pixeles de la anchura del area de texto del control.")]
        public int TextAreaWidth
        {
            get { return mskTxtText.Width; }
            set { mskTxtText.Width = value;}
        }

        /// <summary>
        /// Metodo para conocer la altura del area de texto del Control
        /// </summary>
        [Description("Obtiene o Establece el valor numerico en pixeles de la altura del area de texto del control.")]
        public int TextAreaHeight
        {
            get { return mskTxtText.Height; }
            set { mskTxtText.Height = value; }
        }

        /// <summary>
        /// Metodo para setear el tamaño del area de texto del Control
        /// </summary>
        [Description("Obtiene o Establece las dimensiones del area de texto del control, de acuerdo al objeto System.Drawing.Size.")]
        public Size TextAreaSize
        {
            get { return mskTxtText.Size; }
            set { mskTxtText.Size = value; }
        }

        /// <summary>
        /// Metodo para setear la posicion del area de texto del Control
        /// </summary>
        [Description("Obtiene o Establece la localizacion del area de texto del control, de acuerdo al objeto System.Drawing.Point.")]
        public Point TextAreaLocation
        {
            get { return mskTxtText.Location; }
            set { mskTxtText.Location = value; }
        }

        /// <summary>
        /// Metodo paea conocer la coordenada X del area de texto del Control
        /// </summary>
        [Description("Obtiene o Establece el valor entero en pixeles de la la localizacion del area de texto del control en la coordenada X.")]
        public int TextAreaCoordinateX
        {
            get { return mskTxtText.Location.X; }
            // Location is a struct returned by copy, so a new Point is built instead of setting X
            // on it.
            set { mskTxtText.Location = new Point(value, mskTxtText.Location.Y); }
        }

        /// <summary>
        /// Metodo paea conocer la coordenada Y del area de texto del Control
        /// </summary>
        [Description("Obtiene o Establece el valor entero en pixeles de la la localizacion del area de texto del control en la coordenada Y.")]
        public int TextAreaCoordinateY
        {
            get { return mskTxtText.Location.Y; }
            set { mskTxtText.Location = new Point(mskTxtText.Location.X, value); }
        }

        /// <summary>
        /// Metodo para obtener o asignar el Text del Control
        /// </summary>
        [Description("Obtiene o Establece el texto que contiene el area de texto del control.")]
        public String Text
        {
            // Hides the panel's own Text without overriding it. Through a Control reference, as
            // RegionalizeControls assigns, the panel's caption changes, not the box's text.
            get{return mskTxtText.Text;}
            set{mskTxtText.Text = value;}
        }

        /// <summary>
        /// Metodo para obtener o asignar el Font del Control
        /// </summary>
        [Description("Obtiene o Establece el tipo de letra del area de texto del control, de acuerdo al objeto System.Drawing.Font.")]
        public Font TextAreaFont
        {
            get { return mskTxtText.Font; }
            set { mskTxtText.Font = value; }
        }

        /// <summary>
        /// Metodo para obtener o asignar el color de la letra del Text del Control
        /// </summary>
        [Description("Obtiene o Establece el color de la letra del area de texto del control.")]
        public Color TextAreaForeColor
        {
            get { return mskTxtText.ForeColor; }
            set { mskTxtText.ForeColor = value; }
        }

        
        /// <summary>
        /// Metodo para obtener o asignar el color de fondo del Text del Control
        /// </summary>
        [Description("Obtiene o Establece el color del fondo del area de texto del control, de acuerdo.")]
        public Color TextAreaBackColor
        {
            get { return mskTxtText.BackColor; }
            set { mskTxtText.BackColor = value; }
        }

        /// <summary>
        /// Metodo para obtener o asignar el tipo de borde del area de texto
        /// </summary>
        [Description("Obtiene o Establece el tipo de borde del area de texto, de acuerdo a la enumeracion System.Windows.Forms.BorderStyle.")]
        public BorderStyle TextAreaBorderStyle
        {
            get { return mskTxtText.BorderStyle; }
            set { mskTxtText.BorderStyle = value; }
        }

        /// <summary>
        /// Metodo que regresa una referencia al MaskedTextBox del Control
        /// </summary>
        [Description("Obtiene el Pritelor.Next.Windows.Forms.MaskedTextBox del control.")]
        public MaskedTextBox MaskedTextBox
        {
            // Gives callers the inner box for members not wrapped here, such as its mask.
            get { return mskTxtText; }
        }
		#endregion
    }
}
