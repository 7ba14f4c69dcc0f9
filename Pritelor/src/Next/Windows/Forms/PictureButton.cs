using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// A label drawn with pictures that acts as a button (ImageDefault, ImageClick when selected,
	/// ImageOver under the mouse, ImageDisabled while disabled, ImageOn while on), and can stand
	/// for a data row: a PictureButtonHandler pages rows of a table through its buttons, each
	/// showing one row's text and carrying its values. A click selects the button in its handler,
	/// or moves the handler's page when the button is one of its page buttons; a Toggle button
	/// turns on and off with each click. An AutoHide button is hidden while disabled.
	/// </summary>
	public class PictureButton : System.Windows.Forms.Label
	{
		private Image imageDefault;
		private Image imageClick;
		private Color defaultColor = Color.Empty;
		private Color clickColor = Color.Empty;
		private Control control;
		private object value;
		private object value2;
		private string pictureButtonReferenceName = "";
		private bool isOn;
		private ResourceManager resources;
		private DataRow row;
		private long dataSetIndex;
		private PictureButtonHandler pictureButtonHandler;
		private Image imageOver;
		private Image imageDisabled;
		private Image imageOn;
		private bool toggle;
		private bool autoHide;
		private Image imageUnderOver;

		public PictureButton()
		{
			this.FlatStyle = FlatStyle.Flat;
		}

		/// <summary>The picture of the button while the mouse is over it.</summary>
		public Image ImageOver
		{
			get { return imageOver; }
			set { imageOver = value; }
		}

		/// <summary>The picture of the button while it is disabled.</summary>
		public Image ImageDisabled
		{
			get { return imageDisabled; }
			set
			{
				imageDisabled = value;
				ShowStateImage();
			}
		}

		/// <summary>The picture of the button while it is on.</summary>
		public Image ImageOn
		{
			get { return imageOn; }
			set { imageOn = value; }
		}

		/// <summary>Each click turns the button on or off.</summary>
		public bool Toggle
		{
			get { return toggle; }
			set { toggle = value; }
		}

		/// <summary>The button is hidden while it is disabled.</summary>
		public bool AutoHide
		{
			get { return autoHide; }
			set
			{
				autoHide = value;
				if (value && !Enabled)
					Visible = false;
			}
		}

		/// <summary>Clicks the button from code.</summary>
		public void ForceClick()
		{
			OnClick(EventArgs.Empty);
		}

		/// <summary>The picture of the button's state: disabled, on, or its default.</summary>
		private void ShowStateImage()
		{
			Image image = !Enabled && imageDisabled != null ? imageDisabled : isOn && imageOn != null ? imageOn : imageDefault;
			if (image != null)
				this.Image = image;
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			if (autoHide)
				Visible = Enabled;
			ShowStateImage();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			if (imageOver != null && Enabled)
			{
				imageUnderOver = this.Image;
				this.Image = imageOver;
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			if (imageOver != null && this.Image == imageOver)
				this.Image = imageUnderOver;
		}

		/// <summary>The picture of the button when it is not selected.</summary>
		public Image ImageDefault
		{
			get { return imageDefault; }
			set
			{
				imageDefault = value;
				this.Image = value;
			}
		}

		/// <summary>The picture of the button when it is selected.</summary>
		public Image ImageClick
		{
			get { return imageClick; }
			set { imageClick = value; }
		}

		public Color DefaultColor
		{
			get { return defaultColor; }
			set { defaultColor = value; }
		}

		public Color ClickColor
		{
			get { return clickColor; }
			set { clickColor = value; }
		}

		/// <summary>A control shown while the button is selected and hidden otherwise.</summary>
		public Control Control
		{
			get { return control; }
			set { control = value; }
		}

		public object Value
		{
			get { return value; }
			set { this.value = value; }
		}

		public object Value2
		{
			get { return value2; }
			set { value2 = value; }
		}

		/// <summary>The name under which Resources holds the button's pictures ("name.ImageOn").</summary>
		public string PictureButtonReferenceName
		{
			get { return pictureButtonReferenceName; }
			set { pictureButtonReferenceName = value; }
		}

		public bool IsOn
		{
			get { return isOn; }
			set { isOn = value; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
			set { resources = value; }
		}

		/// <summary>The data row the button stands for.</summary>
		public DataRow Row
		{
			get { return row; }
			set { row = value; }
		}

		/// <summary>The position of Row in its handler's view.</summary>
		public long DataSetIndex
		{
			get { return dataSetIndex; }
			set { dataSetIndex = value; }
		}

		public PictureButtonHandler PictureButtonHandler
		{
			get { return pictureButtonHandler; }
			set { pictureButtonHandler = value; }
		}

		protected override void OnClick(EventArgs e)
		{
			if (toggle)
			{
				isOn = !isOn;
				ShowStateImage();
			}
			PictureButtonHandler handler = pictureButtonHandler;
			if (handler != null)
			{
				if (this == handler.NextButton)
					handler.Next();
				else if (this == handler.PreviousButton)
					handler.Back();
				else if (this == handler.BeginButton)
					handler.Begin();
				else if (this == handler.LastButton)
					handler.Last();
				else if (handler.Contains(this))
				{
					handler.SelectedIndex = handler.IndexOf(this);
					handler.AdjustSelection();
				}
			}
			base.OnClick(e);
		}
	}
}
