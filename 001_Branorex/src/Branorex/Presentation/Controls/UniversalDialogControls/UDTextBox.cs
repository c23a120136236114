/*
 * Provides a captioned dialog text box whose string Value is kept in step with an inner text box.
 * Setting Value encodes it for password boxes, writes it to the box and the base class, and shows
 * the gray DefaultText placeholder when the result is empty. Focus gain clears the placeholder,
 * and focus loss writes the typed text back through Value. Validation raises ValidateInput, shows
 * a failed message as a tooltip under the box and hides it on typing, focus loss or a 10-second
 * timer tick. ApplyLayout sizes the box from Rows, Wide and the editor mode, and places an
 * optional hint label below it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Branorex.Presentation.Controls;

namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    public class UDTextBox : UDValuedControl, ISettingsControl, IValidationControl
    {
        #region Constants
        /// <summary>
        /// Width of a non-wide box in the new editor; the old editor uses 185 instead.
        /// </summary>
        private const int LongTextBoxWidth = 270;
        private const int WideBoxWidth = 340;
        /// <summary>
        /// Left edge of a non-wide box in the new editor (236 px); the old editor uses 153.
        /// </summary>
        private const int RightPosition = 107 + 129;
        private const int StandardControlHeight = 0;
        /// <summary>
        /// Top offset of a non-wide box; a wide box sits at ImageLabelOffset instead.
        /// </summary>
        private const int StandardControlHeightShifted = 4;
        
        /// <summary>
        /// Top offset (32 px) of a wide box, which also starts at x 0.
        /// </summary>
        private const int ImageLabelOffset = 32;

        #endregion //Constants

        #region Private properties
        private Timer timer;
        protected ArtTextBox textBox;
        private ArtLabel _hintLabel;
        private bool isPassword;
        /// <summary>
        /// True while the box shows the DefaultText placeholder; Value then reads as empty, and
        /// focus gain clears the text.
        /// </summary>
        private bool isDefaultTextValue;
        // The encoded text a password box was last given, which leaving the box must not encode again.
        private string encodedText;
        /// <summary>
        /// Shows validation failure messages; ResetValidation hides it again.
        /// </summary>
        private readonly ToolTip toolTip = new ToolTip();
        private string defaultText = "";
        /// <summary>
        /// Number of text lines; 2 or more makes the box multiline, and the box height is 14 * rows
        /// + 6.
        /// </summary>
        private int rows = 1;
        #endregion //Private properties

        #region Constructor & Initialization

        public UDTextBox()
        {
            this.InitializeComponent();
        }

        #endregion

        #region IValidationControl Members

        /// <summary>
        /// Handlers fill in the Result of the shared args object, so a later handler sees and can
        /// overwrite what an earlier one set.
        /// </summary>
        public event EventHandler<ValidateInputEventArgs> ValidateInput;

        /// <summary>
        /// Raises ValidateInput with fresh args and returns their Result as the handlers left it.
        /// </summary>
        public ValidationResult Validate()
        {
            var validationArgs = new ValidateInputEventArgs();
            if (ValidateInput != null)
            {
                ValidateInput(this, validationArgs);
            }

            return validationArgs.Result;
        }


        /// <summary>
        /// Hides any shown message when the text now passes, otherwise shows the new failure
        /// message.
        /// </summary>
        protected void RevalidateOnChange(object sender, EventArgs e)
        {
            var result = this.Validate();
            if (result.IsValid)
            {
                this.ResetValidation();
                return;
            }
            this.IsValidationResultAccepted(result);
        }

        /// <summary>
        /// Shows the message as a tooltip at the box's left edge, 3 px above the control's bottom.
        /// Creates the timer once on first use, then restarts its 10-second countdown with Stop and
        /// Start, and returns false so the caller treats the result as rejected.
        /// </summary>
        public virtual bool IsValidationResultAccepted(ValidationResult validationResult)
        {
            int x = this.textBox.Left;
            int y = this.Height - 3;

            this.toolTip.Show(validationResult.Message, this, x, y);
            if (this.timer == null)
            {
                this.timer = new Timer();
                this.timer.Interval = 10000;
                this.timer.Tick += tmr_Tick;
            }
            this.timer.Stop();
            this.timer.Start();
            return false;
        }

        /// <summary>
        /// Stops the hide timer and removes the tooltip; typing, focus loss and the timer tick all
        /// end up here.
        /// </summary>
        public void ResetValidation()
        {
            if (this.timer != null)
            {
                this.timer.Stop();
            }

            if (this.toolTip.Active) this.toolTip.Hide(this);
        }
        #endregion //IValidationControl Members


        /// <summary>
        /// Wires both LostFocus and TextChanged to the handler that resets validation, and
        /// subscribes it to LostFocus before the commit handler, so a shown message is hidden
        /// before the text is written back.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox = new ArtTextBox();
            this._hintLabel = new ArtLabel();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Name = "textBox";
            this.textBox.TabIndex = 3;
            this.textBox.LostFocus += new System.EventHandler(this.textBox_LostFocus_1);
            this.textBox.TextChanged += new System.EventHandler(this.textBox_LostFocus_1);
            this.textBox.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            this.textBox.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // _hintLabel
            // 
            this._hintLabel.ForeColor = System.Drawing.Color.Gray;
			this._hintLabel.Name = "_hintLabel";
			if (Business.Settings.IsNewEditor)
			{
				this._hintLabel.Font = new System.Drawing.Font(this._hintLabel.Font.Name, 7.5f);
			}
            this._hintLabel.TabIndex = 4;
            // 
            // UDTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this._hintLabel);
            this.Name = "UDTextBox";
            this.NeedTextCorrection = true;
            this.Size = new System.Drawing.Size(374, 27); //374
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.imgIcon, 0);
            this.Controls.SetChildIndex(this.textBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Worked example for the new editor, which ignores Wide: with rows 1 the box is at (236,
        /// 4) with size 270 x 20, and with no hint the control height becomes 9 + 20 = 29. In the
        /// old editor a non-wide box is at (153, 4) and 185 wide, and a wide box is at (0, 32) and
        /// 340 wide.
        /// </summary>
        public override void ApplyLayout()
        {
            base.ApplyLayout();
            this.textBox.Multiline = this.rows >= 2;
			int height = 14 * this.rows + 6;
			int leftBoxSize = RightPosition;
			if (!Business.Settings.IsNewEditor)
			{
				leftBoxSize = 153;
			}
			var isWide = Wide;
			if (Business.Settings.IsNewEditor)
			{
				isWide = false;
			}
			Point location = new Point(isWide ? 0 : leftBoxSize, isWide ? ImageLabelOffset : StandardControlHeightShifted);
            if (!Business.Settings.IsNewEditor)
            {
				this.textBox.Location = location;
				this.textBox.Size = new System.Drawing.Size(isWide ? WideBoxWidth : 185, height);
            }
            else
            {
				this.textBox.Location = location;
				this.textBox.Size = new System.Drawing.Size(isWide ? WideBoxWidth : LongTextBoxWidth, height);
            }
            
            int additionalHeight = 0;
            
            // The hint label takes space only when it has text; it then sits 2 px below the box
            // and has the same width.
            if (!String.IsNullOrEmpty(this._hintLabel.Text))
            {
                additionalHeight = this._hintLabel.Height;
                this._hintLabel.Location = new Point(this.textBox.Location.X, this.textBox.Location.Y + this.textBox.Size.Height + 2);
                this._hintLabel.Width = this.textBox.Size.Width;
            }

            if (Business.Settings.IsNewEditor)
            {
				this.Size = new System.Drawing.Size(this.Size.Width, 9 + this.textBox.Size.Height + additionalHeight);
            }

            this.ArrangeChildControl(textBox);
        }

        /// <summary>
        /// Leaves sizes alone for Inherit direction. A single-line box is delegated to the base
        /// when Wide and otherwise narrowed to 95 px. When multiline, every child 245 px or wider
        /// is clamped to 241 and the control is set to 245.
        /// </summary>
        protected override void ArrangeChildControl(Control control)
        {
            if (this.ControlsDirection == DialogControlsDirection.Inherit) return;
            
            if (!textBox.Multiline)
            {
                if (this.Wide)
                {
                    base.ArrangeChildControl(control);
                }
                else
                {
                    this.textBox.Width = 95;
                }
                return;
            }

            foreach (Control c in this.Controls)
            {
                if (c.Width >= 245)
                {
                    c.Width = 241;
                }
            }
            this.Width = 245;
        }

        /// <summary>
        /// Skips the relayout when the text is unchanged; new text relayouts so the label is
        /// positioned.
        /// </summary>
        public void SetHintText(string hintText)
        {
            if (this._hintLabel.Text == hintText) return;

            this._hintLabel.Text = hintText;
            this.ApplyLayout();
        }

        /// <summary>
        /// Clears the placeholder before editing so it doesn't become part of the typed text.
        /// </summary>
        void textBox_GotFocus(object sender, System.EventArgs e)
        {
            this.textBox.ForeColor = System.Drawing.Color.Black;
            if (isDefaultTextValue)
            {
                this.textBox.Text = "";
            }
            isDefaultTextValue = false;
        }

        void textBox_LostFocus(object sender, System.EventArgs e)
        {
            base.OnLostFocus(e);
            // A password box whose text still equals the last encoded value is skipped, because
            // passing it to Value would encode it a second time.
            if (textBox.Text != null && !(isPassword && textBox.Text == encodedText))
            {
                this.Value = textBox.Text;
            }
            else
            {
                this.CheckDefaultTextValue();
            }
        }

        /// <summary>
        /// Empty text switches to the gray placeholder, while real text that replaced the
        /// placeholder turns black and clears the flag.
        /// </summary>
        private void CheckDefaultTextValue()
        {
            if (textBox == null) return;
            if (String.IsNullOrEmpty(textBox.Text))
            {
                this.textBox.ForeColor = System.Drawing.Color.Gray;
                this.textBox.Text = DefaultText;
                this.isDefaultTextValue = true;
            }
            else
            {
                if (!isDefaultTextValue) return;
                this.textBox.ForeColor = System.Drawing.Color.Black;
                isDefaultTextValue = false;
            }
        }

        private void textBox_LostFocus_1(object sender, System.EventArgs e)
        {
            this.ResetValidation();
        }

        #region Value
        public override string Value
        {
            get
            {
                // The placeholder reads as empty, and a password box returns its text decoded with
                // the password factor.
                if (this.isDefaultTextValue)
                    return string.Empty;
                if (isPassword)
                    return ValueProtector.UDecode(textBox.Text, Branorex.Business.Settings.FactorPassword);
                return this.textBox.Text;
            }

            set
            {
                // Null or empty input becomes "", and password input is encoded.
                var t = isPassword ? 
                    String.IsNullOrEmpty(value) ? "" : ValueProtector.UEncode(value, Branorex.Business.Settings.FactorPassword)
                    : String.IsNullOrEmpty(value) ? "" : value;

                // Assignment runs right to left: encodedText, then the box text (its TextChanged
                // resets validation), then base.Value, which raises ValueChanged unless locked,
                // all before the placeholder check.
                base.Value = textBox.Text = encodedText = t;
                this.CheckDefaultTextValue();
            }
        }

        /// <summary>
        /// Reads the enabled state from the inner box; setting it applies to the control, the box
        /// and the caption together.
        /// </summary>
        public override bool Enabled
        {
            get { return this.textBox.Enabled; }
            set
            {
                base.Enabled =
                    this.textBox.Enabled =
                    this.lblCaption.Enabled =
                    value;
            }
        }

        #endregion

        /// <summary>
        /// While true, Value encodes on set and decodes on get; setting it to true also masks input
        /// with '*'.
        /// </summary>
        public bool IsPassword
        {
            get
            {
                return this.isPassword;
            }

            set
            {
                this.isPassword = value;
                if (this.isPassword)
                {
                    this.textBox.PasswordChar = '*';
                }
            }
        }

        public ScrollBars ScrollBars
        {
            get { return this.textBox.ScrollBars; }
            set { this.textBox.ScrollBars = value; }
        }

        #region ISettingsControl Members

        /// <summary>
        /// Returns Value, so it is decoded and empty while the placeholder shows; GetRawText
        /// returns the box text as shown.
        /// </summary>
        public string GetSettingsValue()
        {
            return this.Value;
        }

        public string GetRawText()
        {
            return this.textBox.Text;
        }
        #endregion

        public String DefaultText
        {
            get
            {
                return this.defaultText;
            }

            set
            {
                // Null is stored as an empty string.
                this.defaultText = value ?? String.Empty;
            }
        }

        public int Rows
        {
            get
            {
                return this.rows;
            }
            set
            {
                // Every assignment relayouts, even when the value is unchanged.
                this.rows = value;
                this.ApplyLayout();
            }
        }

        public ArtTextBox TextBox
        {
            get
            {
                return this.textBox;
            }
        }

        public void SimulateLostFocus()
        {
            // Throws unless running under tests; this calls the focus-loss handler directly.
            if (!AppEnvironment.IsTests) throw new Exception("For tests only!");

            textBox_LostFocus(this, EventArgs.Empty);
        }

        public void SimulateGotFocus()
        {
            if (!AppEnvironment.IsTests) throw new Exception("For tests only!");

            textBox_GotFocus(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fires 10 seconds after a message is shown and hides it.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {
            this.ResetValidation();
        }

        
    }
}
