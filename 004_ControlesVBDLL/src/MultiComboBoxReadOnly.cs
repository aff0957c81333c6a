using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using PresentationControls;

namespace ControlesVB_DLL
{
	public class MultiComboBoxReadOnly : CheckBoxComboBox
	{
		private string oSeleccionarTodos;

		public MultiComboBoxReadOnly()
		{
			DropDownStyleChanged += new EventHandler(this.Me_DropDownStyleChanged);
			Click += new EventHandler(this.Me_Click);
			DropDownClosed += new EventHandler(this.Me_DropDown);
			CheckBoxCheckedChanged += new EventHandler(this.Me_CheckBoxCheckedChanged);
			// Label compared against the first item's text and the sender's text to detect the
			// select-all entry.
			this.oSeleccionarTodos = "Seleccionar Todos";
			this._ReadOnly = false;
			this.oBloquearCombo = false;
			BackColor = Color.White;
			this.DropDownStyle = ComboBoxStyle.DropDown;
		}


		private bool _ReadOnly;
		public bool ReadOnly
		{
			get
			{
				return this._ReadOnly;
			}
			set
			{
				this._ReadOnly = value;
				if (!BaseReadOnly.IsInDesignMode)
				{
					// The style change is skipped in design mode; the background color below is
					// applied either way.
					DropDownStyle = (ComboBoxStyle)Conversions.ToInteger(Interaction.IIf(value, ComboBoxStyle.Simple, ComboBoxStyle.DropDown));
				}
				base.BackColor = (Color)Interaction.IIf(this.ReadOnly, BaseReadOnly.BackColorReadOnly, Color.White);
				Refresh();
			}
		}

		private void Me_DropDownStyleChanged(object sender, EventArgs e)
		{
			if (BaseReadOnly.IsInDesignMode && DropDownStyle == ComboBoxStyle.DropDownList)
			{
				DropDownStyle = ComboBoxStyle.DropDown;
			}
		}

		protected override void WndProc(ref Message m)
		{
			// While read-only, messages 513 and 515 never reach the base control; all other
			// messages pass through.
			if (!this._ReadOnly || (m.Msg != 513 && m.Msg != 515))
			{
				try
				{
					base.WndProc(ref m);
				}
				catch (Exception ex)
				{
					// Exceptions from base handling are recorded and then cleared, so they do not
					// propagate to the caller.
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Every command key is reported as handled, so none reaches the default processing.
			return true;
		}

		private void Me_Click(object sender, EventArgs e)
		{
			// Clicks within the rightmost 15 pixels are ignored. For example, with Width 120, only
			// X below 105 opens the list.
			if (!BaseReadOnly.IsInDesignMode && !this._ReadOnly && PointToClient(Control.MousePosition).X < checked(Width - 15))
			{
				base.DroppedDown = true;
				Me_DropDown(null, null);
			}
		}

		private void Me_DropDown(object sender, EventArgs e)
		{
			// Select(0, 0) runs from the tick about 100 ms later, after the combo has finished its
			// own update. The timer is passed in as sender so it can stop and dispose itself.
			Timer timer = new Timer
			{
				Interval = 100
			};
			timer.Start();
			timer.Tick += new EventHandler(this.tTimer_Tick);
		}

		private void tTimer_Tick(object sender, EventArgs e)
		{
			NewLateBinding.LateCall(sender, null, "Stop", new object[0], null, null, null, true);
			Select(0, 0);
			NewLateBinding.LateCall(sender, null, "Dispose", new object[0], null, null, null, true);
		}

		/// <summary>
		/// Guard flag. Setting Checked below raises this handler again, and the flag makes those
		/// nested calls do nothing.
		/// </summary>
		private object oBloquearCombo;

		private void Me_CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			if (base.CheckBoxItems[0].Text.Equals(this.oSeleccionarTodos) && Conversions.ToBoolean(Operators.NotObject(this.oBloquearCombo)))
			{
				try
				{
					this.oBloquearCombo = true;
					if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "text", new object[0], null, null, null), this.oSeleccionarTodos, false))
					{
						int num = checked(base.CheckBoxItems.Count - 1);
						for (int i = 0; i <= num; i = checked(i + 1))
						{
							// Every item, including the first, takes whether the control's own
							// Text equals the select-all label.
							base.CheckBoxItems[i].Checked = Text.Equals(this.oSeleccionarTodos);
						}
					}
					else
					{
						bool flag = true;
						int num2 = checked(base.CheckBoxItems.Count - 1);
						// Starts at 1 to skip the select-all item, which is then checked only if
						// every other item is checked.
						for (int j = 1; j <= num2; j = checked(j + 1))
						{
							if (!base.CheckBoxItems[j].Checked)
							{
								flag = false;
							}
						}
						base.CheckBoxItems[0].Checked = flag;
					}
				}
				finally
				{
					this.oBloquearCombo = false;
				}
			}
		}

		public string SelectedValues
		{
			get
			{
				string text = "";
				foreach (CheckBoxComboBoxItem checkBoxComboBoxItem in base.CheckBoxItems)
				{
					if (checkBoxComboBoxItem.Checked && !checkBoxComboBoxItem.Text.Equals(this.oSeleccionarTodos))
					{
						// Keeps the text before the first '-', trimmed and single-quoted, joined
						// by commas. For example, checked "01 - Uno" and "02 - Dos" give
						// '01','02'.
						string left = Conversions.ToString(Operators.AddObject(text, Operators.AddObject(Operators.AddObject(Operators.AddObject(Interaction.IIf(Operators.CompareString(text, string.Empty, false) != 0, ",", ""), "'"), checkBoxComboBoxItem.Text.Split(new char[]
						{
							'-'
						})[0].Trim()), "'")));
						text = left;
					}
				}
				return text;
			}
		}

		private DataTable dtAddItemValue;

		public void AddItemValue(string Value, string Display)
		{
			if (this.dtAddItemValue == null)
			{
				this.dtAddItemValue = new DataTable("TablaValueDisplay");
				this.dtAddItemValue.Columns.Add("Value");
				this.dtAddItemValue.Columns.Add("Display");
			}
			// Each call appends a row and then rebuilds the whole item list from the table.
			this.dtAddItemValue.Rows.Add(new string[]
			{
				Value,
				Display
			});
			CargaDataTable(this.dtAddItemValue, "value", "Display", "");
		}

		public void CargaDataTable(DataTable dt, string ValueMember = "value", string DisplayMember = "Display", string PrimerValor = "")
		{
			// DataSource is cleared first so that Items can be edited directly.
			DataSource = null;
			Items.Clear();
			if (!PrimerValor.Equals(string.Empty))
			{
				Items.Add(PrimerValor);
			}
			foreach (object obj in dt.Rows)
			{
				DataRow dataRow = (DataRow)obj;
				// The " - " separator is added only when the value is non-empty. For example, "A"
				// with "Alpha" gives "A - Alpha", and an empty value gives just "Alpha".
				Items.Add(Operators.ConcatenateObject(Operators.ConcatenateObject(dataRow[ValueMember].ToString().Trim(), Interaction.IIf(!string.IsNullOrEmpty(Conversions.ToString(dataRow[ValueMember])), " - ", "")), dataRow[DisplayMember].ToString().Trim()));
			}
		}
	}
}
