using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace VelneLio.WindowsClient.UI.Helper {

    public class FormBase : Form {

        private readonly Dictionary<object, string> _designerTexts = new Dictionary<object, string>();

        /// <summary>
        /// Sets the texts of the form, its controls and the items of their context menus, found
        /// by name, from the form's resources for the current UI culture; where that culture has
        /// none, the designer's text comes back.
        /// </summary>
        public void ChangeLanguage() {
            ResourceManager resources = new ComponentResourceManager(this.GetType());
            this.applyText(resources, this, "$this");
            this.changeLanguage(resources, this.Controls);
        }

        private void changeLanguage(ResourceManager resources, Control.ControlCollection controls) {
            foreach (Control control in controls) {
                this.applyText(resources, control, control.Name);
                if (control.ContextMenuStrip != null) {
                    this.changeLanguage(resources, control.ContextMenuStrip.Items);
                }
                this.changeLanguage(resources, control.Controls);
            }
        }

        private void changeLanguage(ResourceManager resources, ToolStripItemCollection items) {
            foreach (ToolStripItem item in items) {
                this.applyText(resources, item, item.Name);
                ToolStripDropDownItem dropDownItem = item as ToolStripDropDownItem;
                if (dropDownItem != null) {
                    this.changeLanguage(resources, dropDownItem.DropDownItems);
                }
            }
        }

        private void applyText(ResourceManager resources, object component, string name) {
            if (String.IsNullOrEmpty(name)) {
                return;
            }
            PropertyDescriptor textProperty = TypeDescriptor.GetProperties(component)["Text"];
            string text = null;
            try {
                text = resources.GetString(name + ".Text", CultureInfo.CurrentUICulture);
            } catch (MissingManifestResourceException) {
                // a form without resources keeps the designer's texts
            }
            if (text != null && !_designerTexts.ContainsKey(component)) {
                _designerTexts[component] = (string)textProperty.GetValue(component);
            }
            // a text that no resource translates, such as what the user typed, is left as it is
            if (text != null || _designerTexts.ContainsKey(component)) {
                textProperty.SetValue(component, text ?? _designerTexts[component]);
            }
        }

        /// <summary>
        /// Right-to-left for a right-to-left UI culture.
        /// </summary>
        public void ChangeLayout() {
            this.RightToLeft = CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft ? RightToLeft.Yes : RightToLeft.No;
        }

        /// <summary>
        /// Opens the control's context menu below it.
        /// </summary>
        public void ShowContextMenuStrip(Control control) {
            if (control.ContextMenuStrip != null) {
                control.ContextMenuStrip.Show(control, 0, control.Height);
            }
        }

    } // class
} // namespace
