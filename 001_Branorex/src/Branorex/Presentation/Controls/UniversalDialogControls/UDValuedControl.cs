/*
 * Serves as the base for dialog controls that carry a string Value. Subclasses override the Value
 * getter and call the base setter after storing a value; the base setter rejects null and raises
 * ValueChanged unless LockValueChanged is set. Changing Wide triggers ApplyLayout.
 * DependantParameter links this control to another, so the other's ValueChanged reaches
 * OnDependantValueChanged here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    public class UDValuedControl : UDControlWithIcon
    {
        private string[] _additionalListNames;
        public string[] AdditionalListNames
        {
            get { return this._additionalListNames; }
            set { this._additionalListNames = value; }
        }

        private UDValuedControl dependantParameter;

        #region Private fields

        /// <summary>
        /// Backs Wide; subclasses read it while laying out.
        /// </summary>
        protected bool isWide = false;

        private IContainer components = null;

        #endregion

        #region Properties

        private string unit;
        private bool _reloadingValues;
        private bool _lockValueChanged;
        private string _dependsFromControlKey;

        /// <summary>
        /// Assigning the current value again skips the relayout.
        /// </summary>
        public bool Wide
        {
            get
            {
                return this.isWide;
            }
            set
            {
                if (this.isWide == value)
                {
                    return;
                }
                this.isWide = value;
                this.ApplyLayout();
            }
        }
        #endregion //Properties

        #region Constructor & Initialization

        /// <summary>
        /// Initialize a new instance of UDValuedControl class.
        /// </summary>
        public UDValuedControl()
        {
            this.InitializeComponent();
        }

        #endregion

        #region IValuedControl Members

       

        public event EventHandler ValueChanged;

        public bool ReloadingValues
        {
            get { return this._reloadingValues; }
            set { this._reloadingValues = value; }
        }

        /// <summary>
        /// While true, the base Value setter skips ValueChanged, so values can be loaded without
        /// notifying listeners.
        /// </summary>
        public bool LockValueChanged
        {
            get { return this._lockValueChanged; }
            set { this._lockValueChanged = value; }
        }

        /// <summary>
        /// The getter always throws here, so every subclass that is read must override it. The
        /// setter throws on null and otherwise only raises ValueChanged.
        /// </summary>
        public virtual string Value
        {
            get
            {
                throw new NotImplementedException("Getter for property 'Value' not implemented in class UDValuedControl");
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                if (!this.LockValueChanged)
                {
                    this.RaiseValueChanged();                
                }
            }
        }

        /// <summary>
        /// Raises ValueChanged with new empty args when there are subscribers.
        /// </summary>
        protected virtual void RaiseValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        public virtual string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        public String DependsFromControlKey
        {
            get
            {
                return this._dependsFromControlKey;
            }
            set
            {
                this._dependsFromControlKey = value;
            }
        }

        /// <summary>
        /// Unsubscribes from the previous control before subscribing to the new one. Assigning the
        /// same control twice therefore still leaves exactly one subscription.
        /// </summary>
        public UDValuedControl DependantParameter
        {
            get
            {
                return this.dependantParameter;
            }

            set
            {
                if (this.dependantParameter != null)
                {
                    this.dependantParameter.ValueChanged -= OnDependantValueChanged;
                }
                this.dependantParameter = value;
                this.dependantParameter.ValueChanged += OnDependantValueChanged;
            }
        }

        /// <summary>
        /// Does nothing by default; subclasses override it to react when the linked control's value
        /// changes.
        /// </summary>
        protected virtual void OnDependantValueChanged(object sender, EventArgs e)
        {
        }
        
        #endregion //IValuedControl Members

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, before the base
            // cleanup.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
        #endregion
    }
}
