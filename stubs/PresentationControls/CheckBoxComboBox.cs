// Stand-in for the outside "CheckBox ComboBox" control library (namespace PresentationControls),
// which no package registry serves. Only what ControlesVB_DLL.MultiComboBoxReadOnly uses: a
// ComboBox whose CheckBoxItems mirror Items, each with a check; checking one updates the text to
// the checked items and raises CheckBoxCheckedChanged with the item as sender.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PresentationControls
{
    public class CheckBoxComboBox : ComboBox
    {
        private readonly CheckBoxComboBoxItemList _items = new CheckBoxComboBoxItemList();

        public event EventHandler CheckBoxCheckedChanged;

        public CheckBoxComboBoxItemList CheckBoxItems
        {
            get
            {
                Synchronise();
                return _items;
            }
        }

        /// <summary>Brings the checkbox list in step with Items, keeping the checks of items whose text stays.</summary>
        private void Synchronise()
        {
            var texts = Items.Cast<object>().Select(GetItemText).ToList();
            if (texts.SequenceEqual(_items.Select(i => i.Text)))
                return;
            var old = _items.ToList();
            _items.Clear();
            for (int k = 0; k < texts.Count; k++)
            {
                var item = new CheckBoxComboBoxItem { Text = texts[k], Checked = k < old.Count && old[k].Text == texts[k] && old[k].Checked };
                item.CheckedChanged += Item_CheckedChanged;
                _items.Add(item);
            }
        }

        private int _raising;

        /// <summary>
        /// The text shows the checked items. Checks changed by a handler of CheckBoxCheckedChanged
        /// reach the text once the outermost handler returns, so it reads the text of the change it handles.
        /// </summary>
        private void Item_CheckedChanged(object sender, EventArgs e)
        {
            if (_raising == 0) UpdateText();
            _raising++;
            try { CheckBoxCheckedChanged?.Invoke(sender, e); }
            finally { _raising--; }
            if (_raising == 0) UpdateText();
        }

        private void UpdateText() => Text = string.Join(", ", _items.Where(i => i.Checked).Select(i => i.Text));
    }

    public class CheckBoxComboBoxItem : CheckBox
    {
    }

    public class CheckBoxComboBoxItemList : List<CheckBoxComboBoxItem>
    {
    }
}
