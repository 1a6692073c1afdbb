/*
 * Two WinForms input controls, a button and a check box, act as cell editors inside a Rows or Row
 * container and implement IInputCompo. A host calls EnterCell with a Cell and DataItem, and
 * optionally a record number. LoadCell then places and sizes the control from the cell layout
 * scaled by the ControlsManager adjustment factors, enables it from the field attribute, and takes
 * focus. Arrow, Tab, Home and End keys are claimed as input keys and passed to the parent's
 * MoveCell, MoveHome or MoveEnd, so the container decides navigation. The check box also writes
 * its state back as "1" or "0", gated by BeforeCalc and followed by Calculated.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Controls
{
	public class laButton : Button ,IInputCompo
	{
		private System.ComponentModel.Container components = null;
		private Cell _cell;
		private DataItem _item;
		/// <summary>
		/// Record index used for Home/End and passed to the container. Only the three-argument
		/// EnterCell or the property sets it, so it stays 0 until then.
		/// </summary>
		private int _currentRecordNum;

		[System.ComponentModel.Browsable(false)]
		public Cell Cell { set {_cell = value;} get{return _cell;} }
		[System.ComponentModel.Browsable(false)]
		public DataItem DataItem { set { _item = value;} get {return _item;} }
		[System.ComponentModel.Browsable(false)]
		public int CurrentRecordNum { set {_currentRecordNum = value;} 	get {return _currentRecordNum;} }

		public laButton()
		{
			// このクラスを構成します
			InitializeComponent();
		}

		/// <summary>
		/// Registers with the designer container before initialization, so the container can
		/// dispose this control.
		/// </summary>
		public laButton(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
		/// <summary>
		/// Leaves _currentRecordNum as it was, so a later Home or End uses the last record number
		/// given.
		/// </summary>
		public void EnterCell(Cell cell_, DataItem item_)
		{
			try
			{
				_cell = cell_;
				_item = item_;
				LoadCell();
			}
			catch
			{
				throw;
			}
		}

		public void EnterCell(Cell cell_, DataItem item_, int currentRecordNum_)
		{
			try
			{
				_cell = cell_;
				_item = item_;
				_currentRecordNum = currentRecordNum_;
				LoadCell();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Layout and enablement are applied only when the parent is Rows; under any other parent,
		/// or none, only focus is requested. For example, with AdjustmentWidth 1.5 and a cell X of
		/// 100, Location.X becomes 150.
		/// </summary>
		private void LoadCell()
		{
			try
			{		
				if( this.Parent != null)
				{
					if( this.Parent is Rows)
					{
						this.AutoSize = false;
						// One-pixel cells get special sizing. With AdjustmentHeight 1.0, a cell at
						// Y 20 with height 1 gets Y (int)(21) - 2 = 19 and height (int)(1 - 1) + 4
						// = 4.
						this.Location = new Point(
							(int)(_cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
							(int)(_cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight +1) - (_cell.Size.Height == 1 ? 2:0));
						this.Size = new System.Drawing.Size(
							(int)(_cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth),
							(int)(_cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight -1) + (_cell.Size.Height == 1 ? 4:0));
						this.Font = this.Parent.Font;
						if( _item != null )
						{
							// An attribute of 0 on the item means it has not been set yet. The
							// cell's attribute decides enablement and is copied into the item, so
							// later loads read the item's value instead.
							if( _item.A == 0)
							{
								this.Enabled = !(_cell.Attribute == FieldAttribute.計算 ||
									_cell.Attribute == FieldAttribute.淡色化);
								_item.A = _cell.Attribute;
							}
							else
							{
								this.Enabled = !(_item.A == FieldAttribute.計算 ||
									_item.A == FieldAttribute.淡色化);
							}
						}
						else
						{
							this.Enabled = !(_cell.Attribute == FieldAttribute.計算 ||
								_cell.Attribute == FieldAttribute.淡色化);
						}
						this.Visible = true;
					}
				}
				// Runs whether or not the layout branch ran, so entering a cell always requests
				// focus.
				base.Focus();
			}
			catch
			{
				throw;
			}
		}

		public void LeaveCell(){}

		public void RefreshCell(){}


		/// <summary>
		/// Returns "" when reading _cell.FieldName throws, for example while _cell is still null.
		/// </summary>
		public string GetFldNo()
		{
			try
			{
				return	_cell.FieldName;
			}
			catch
			{
				return "";
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			try
			{
				switch(e.KeyCode)
				{
					case Keys.Left:
						MoveCell(CellMove.cmLeft, e);
						break;
					case Keys.Right:
						MoveCell(CellMove.cmRight, e);
						break;
					case Keys.Up:
						MoveCell(CellMove.cmUp, e);
						break;
					case Keys.Down:
						MoveCell(CellMove.cmDown, e);
						break;
					case Keys.Tab:
						if( e.Shift)
							MoveCell(CellMove.cmPrev, e);
						else
							MoveCell(CellMove.cmNext, e);
						break;
					case Keys.Home:
						if( this.Parent is Rows)
						{
							// Ctrl+Home targets record 0, and plain Home keeps the current record.
							// Both pass this control's field name.
							if (e.Control)
								(Parent as Rows).MoveHome( 0, e , GetFldNo());	
							else
								(Parent as Rows).MoveHome( _currentRecordNum, e , GetFldNo());
						}
						else
						{
							e.Handled = false;
						}
						break;
					case Keys.End:
						if( this.Parent is Rows)
						{
							// Ctrl+End targets the last record, index DataRows.Length - 1.
							if (e.Control)
								(Parent as Rows).MoveEnd( (Parent as Rows).DataRows.Length-1, e, GetFldNo());
							else
								(Parent as Rows).MoveEnd( _currentRecordNum, e, GetFldNo());
						}
						else
						{
							e.Handled = false;
						}
						break;
					default:
						break;
				}
			}
			catch{}
		}

		/// <summary>
		/// Lets other code replay a mouse-down through the override below. Exceptions are
		/// swallowed.
		/// </summary>
		public void PerformMouseDown( MouseEventArgs mevent )
		{
			try
			{
				OnMouseDown( mevent );
			}
			catch{}
		}

		protected override void OnMouseDown( MouseEventArgs mevent )
		{
			try
			{
				// If _cell is null this throws before base.OnMouseDown, and the catch swallows it,
				// so base handling is skipped.
				Row.DebugFieldNoMemory(_cell.FieldName, mevent);
				base.OnMouseDown (mevent);
			}
			catch{}
		}

		/// <summary>
		/// Masking with Keys.KeyCode drops modifiers, so Shift+Tab and Ctrl+arrow also count as
		/// input keys. Without this, WinForms would use them for dialog navigation and OnKeyDown
		/// would never see them.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			try
			{
				switch (keyData & Keys.KeyCode)
				{
					case Keys.Up:
					case Keys.Down:
					case Keys.Left:
					case Keys.Right:
					case Keys.Tab:
						return true;
				}

				return base.IsInputKey(keyData);
			}
			catch
			{
				return base.IsInputKey (keyData);
			}
		}

		/// <summary>
		/// Marks the key handled only when a Rows or Row parent exists to take the move. Rows is
		/// tested first, and any failure is swallowed.
		/// </summary>
		private void MoveCell(CellMove cellMove_, KeyEventArgs e_)
		{
			try
			{
				if(this.Parent != null)
				{
					if( this.Parent is Rows)
					{
						e_.Handled = true;
						(Parent as Rows).MoveCell(_cell.FieldName, cellMove_, e_);
					}
					else if( this.Parent is Row)
					{
						e_.Handled = true;
						(Parent as Row).MoveCell(_cell.FieldName, cellMove_, e_);
					}
				}
			}
			catch{}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.UseVisualStyleBackColor = false;
			this.ResumeLayout(false);
		}
	}

	public class laCheckBox : CheckBox ,IInputCompo
	{
		private Cell _cell;
		private DataItem _item;
		private int _currentRecordNum;
		/// <summary>
		/// Set by a mouse-down under a Row parent and cleared in OnCheckedChanged, so the following
		/// check change moves the cell once.
		/// </summary>
		private bool _isMouse = false;

		[System.ComponentModel.Browsable(false)]
		public Cell Cell { set {_cell = value;} get{return _cell;} }
		[System.ComponentModel.Browsable(false)]
		public DataItem DataItem { set { _item = value;} get {return _item;} }
		[System.ComponentModel.Browsable(false)]
		public int CurrentRecordNum { set {_currentRecordNum = value;} 	get {return _currentRecordNum;} }
		
		/// <summary>
		/// Always returns true, so the focus rectangle is drawn even when focus came from the
		/// mouse.
		/// </summary>
		protected override bool ShowFocusCues
		{
			get
			{
				bool result = base.ShowFocusCues;
				return true;
			}
		}


		public void EnterCell(Cell cell_, DataItem item_)
		{
			try
			{
				_cell = cell_;
				_item = item_;
				LoadCell();
			}
			catch
			{
				throw;
			}
		}

		public void EnterCell(Cell cell_, DataItem item_, int currentRecordNum_)
		{
			try
			{
				_cell = cell_;
				_item = item_;
				_currentRecordNum = currentRecordNum_;
				LoadCell();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Runs only when the parent is Rows with non-null DataRows. With adjustments of 1.0, a
		/// cell at (100, 20) is placed at (104, 23), and its size shrinks by 4 and 3.
		/// </summary>
		private void LoadCell()
		{
			try
			{
				if( this.Parent != null && this.Parent is Rows && (this.Parent as Rows).DataRows != null)
				{
					this.Location = new Point((int)(_cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth +4), (int)(_cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 3);
					if(!this.AutoSize)
					{
						this.Size = new System.Drawing.Size((int)(_cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth -4), (int)(_cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 3);
					}
					this.Font = this.Parent.Font;
					this.BackColor = Row.LaColor[(short)((this.Parent as Row)).CalcColor];
					// An attribute of 0 means unset. The cell's attribute is written into the "A_"
					// column of the current record while InvokeEvent is off, so that write raises
					// no data events.
					if( (this.Parent as Rows).GetAttribute(_cell.FieldName,_currentRecordNum) == 0)
					{
						this.Enabled = !(_cell.Attribute == FieldAttribute.計算 ||
							_cell.Attribute == FieldAttribute.淡色化);
						(this.Parent as Rows).DataManager.InvokeEvent = false;
						(this.Parent as Rows).DataRows[_currentRecordNum][ "A_" + (this.Parent as Rows).GetColumnName(_cell.FieldName)] = _cell.Attribute;
					}
					else
					{		
						this.Enabled = !((this.Parent as Rows).GetAttribute(_cell.FieldName,_currentRecordNum) == FieldAttribute.計算 ||
							(this.Parent as Rows).GetAttribute(_cell.FieldName,_currentRecordNum) == FieldAttribute.淡色化);
					}
					// Only a stored 1 checks the box. Non-numeric data makes int.Parse throw,
					// which is rethrown. Because the stored value matches, the CheckedChanged path
					// writes nothing back.
					this.Checked = int.Parse( (this.Parent as Rows).GetData(_cell.FieldName,_currentRecordNum)) == 1 ? true : false;
					this.Visible = true;
				}
				base.Focus();
			}
			catch
			{
				throw;
			}
			finally
			{
				// Restores InvokeEvent to true whenever the parent is Rows, even when it was never
				// turned off or an exception occurred.
				if( this.Parent != null && this.Parent is Rows )
				{
					(this.Parent as Rows).DataManager.InvokeEvent = true;
				}
			}
		}
		public void LeaveCell(){}
		public void RefreshCell(){}
		public string GetFldNo()
		{
			try
			{
				return	_cell.FieldName;
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Compares the exact key data, so only plain Tab, Shift+Tab and unmodified arrows are
		/// claimed. Ctrl+arrow falls through to the base.
		/// </summary>
		protected override bool IsInputKey(Keys keys_)
		{
			try
			{
				if (keys_ == Keys.Tab ||
					keys_ == (Keys.Shift | Keys.Tab) ||
					keys_ == Keys.Up ||
					keys_ == Keys.Left ||
					keys_ == Keys.Right ||
					keys_ == Keys.Down)
				{
					return true;
				}
				return base.IsInputKey(keys_);
			}
			catch
			{
				return base.IsInputKey (keys_);
			}

		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			try
			{
				switch(e.KeyCode)
				{
					case Keys.Left:
						MoveCell(CellMove.cmLeft, e);
						break;
					case Keys.Right:
						MoveCell(CellMove.cmRight, e);
						break;
					case Keys.Up:
						MoveCell(CellMove.cmUp, e);
						break;
					case Keys.Down:
						MoveCell(CellMove.cmDown, e);
						break;
					case Keys.Tab:
					// Return moves like Tab, so Shift+Return goes to the previous cell.
					case Keys.Return:
						if( e.Shift)
							MoveCell(CellMove.cmPrev, e);
						else
							MoveCell(CellMove.cmNext, e);
						break;
					case Keys.Home:
						if( this.Parent is Rows)
						{
							if (e.Control)
								(Parent as Rows).MoveHome( 0, e , GetFldNo());	
							else
								(Parent as Rows).MoveHome( _currentRecordNum, e , GetFldNo());
						}
						else
						{
							e.Handled = false;
						}
						break;
					case Keys.End:
						if( this.Parent is Rows)
						{
							if (e.Control)
								(Parent as Rows).MoveEnd( (Parent as Rows).DataRows.Length-1, e, GetFldNo());
							else
								(Parent as Rows).MoveEnd( _currentRecordNum, e, GetFldNo());
						}
						else
						{
							e.Handled = false;
						}
						break;
				}
			}
			catch{}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			try
			{
				// A space toggles Checked, which runs OnCheckedChanged and its write-back.
				if(e.KeyChar == ' ')
				{
					this.Checked = !this.Checked;
				}
			}
			catch
			{
			}
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			try
			{
				base.OnCheckedChanged (e);
				// After a mouse click under a Row parent, the flag is cleared first and the Row is
				// asked to make this the active cell.
				if(_isMouse && this.Enabled)
				{
					if(this.Parent != null && this.Parent is Row)
					{
						_isMouse = false;
						(this.Parent as Row).MoveCell(this);
					}
				}

				string calc = this.Checked ? "1" : "0";
				if( this.Parent != null && this.Parent is Rows )
				{
					// Writes only when the stored value differs, so setting Checked to the stored
					// value during LoadCell changes no data. If BeforeCalc returns false, nothing
					// is written and Calculated is not called.
					if( (this.Parent as Rows).GetData(_cell.FieldName,_currentRecordNum) != calc)
					{
						(this.Parent as Row).DataManager.InvokeEvent = true;
						if( (this.Parent as Row).BeforeCalc(_cell.FieldName, calc) )
						{
							(this.Parent as Rows).DataRows[_currentRecordNum][ (this.Parent as Rows).GetColumnName(_cell.FieldName) ] = int.Parse(calc);
							(this.Parent as Row).Calculated(_cell.FieldName);				
						}
					}
				}
				else
				{
					// For a non-Rows parent the value lives in the DataItem: C is compared and SC
					// receives the new "1" or "0". A null _item throws, and the exception is
					// rethrown.
					if(_item.C.ToString() != calc && (this.Parent as Row).BeforeCalc(_cell.FieldName, calc))
					{
						_item.SC = calc;
						(this.Parent as Row).Calculated(_cell.FieldName);
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// tabキー押下時、カーソルを移動する必要があるかどうかをチェック（無駄に再描画されるのを防ぐため。。）
		/// </summary>
		private bool IsNeedMoveCell()
		{
			// Stays false unless the MDI form's product is TkAsh and the row's current editor is a
			// laTextBox or laComboBox. Any exception, such as a parent that is not Rows, also
			// leaves it false.
			bool res = false;

			try
			{
				FormMDIBase frm = (this.Parent as Rows).MDI;

				if(frm.D.Product == ProductType.TkAsh)
				{
					if(frm.Row.Editor is laTextBox || frm.Row.Editor is laComboBox)
					{
						res = true;
					}
				}
			}
			catch
			{
			}

			return res;
		}

		protected override void OnMouseDown( MouseEventArgs e )
		{
			try
			{
				Row.DebugFieldNoMemory(_cell.FieldName, e);

				// Under Rows, the active cell moves to this control only when IsNeedMoveCell
				// allows it. Under Row, the move is deferred to OnCheckedChanged through _isMouse.
				// Disabled controls and other parents get only base handling.
				if( this.Enabled &&
				this.Parent != null && this.Parent is Rows)
				{
					if(IsNeedMoveCell())
					{
						(this.Parent as Rows).MoveCell(this);
					}
					base.OnMouseDown (e);
				}
				else if(this.Enabled && this.Parent != null &&this.Parent is Row)
				{
					_isMouse = true;
					base.OnMouseDown (e);
				}
				else
				{
					base.OnMouseDown (e);
				}
			}
			catch{}
		}

		public void PerformMouseDown( MouseEventArgs mevent )
		{
			try
			{
				OnMouseDown( mevent );
			}
			catch{}
		}

		private void MoveCell(CellMove cellMove_, KeyEventArgs e_)
		{
			try
			{
				if(this.Parent != null)
				{
					if( this.Parent is Rows)
					{
						e_.Handled = true;
						(Parent as Rows).MoveCell(_cell.FieldName, cellMove_, e_);
					}
					else if( this.Parent is Row)
					{
						e_.Handled = true;
						(Parent as Row).MoveCell(_cell.FieldName, cellMove_, e_);
					}
				}
			}
			catch{}
		}


		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.LightGray;
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.ForeColor = System.Drawing.Color.Black;
			this.UseVisualStyleBackColor = false;
			this.ResumeLayout(false);

		}
	}
}
