/*
 * A Windows Forms panel that shows one x9Bundle's header values and control-record totals in
 * read-only, borderless text boxes. Setting SelectedObject to a bundle hooks its Modified event
 * and calls DoUpdate, so any later change redraws the panel. DoUpdate first restores the widths
 * the constructor saved in Tag, then SetText widens each box, and the panel if needed, to fit the
 * new text. Item and amount rows prefer the debit fields and fall back to bundle totals, while
 * credit rows hide when the control record yields no such data.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using x9View.Fields;

namespace x9View
{
	/// <summary>
	/// BundlePanel.
	/// </summary>
	public class BundlePanel : UserControl
	{
		/// <summary>
		/// Bundle now shown, or null when none is; OnModified stays attached to this instance only.
		/// </summary>
		private x9Bundle m_bundle;

		private IContainer components;

		private TextBox m_creditAmount;

		private TextBox m_micrAmount;

		private Label m_label1;

		private TextBox m_returnLocationRoutingNumber;

		private TextBox m_eceRoutingNumber;

		private TextBox m_destinationRoutingNumber;

		private Label m_label2;

		private Label m_label3;

		private Label m_label4;

		private TextBox m_amount;

		private TextBox m_items;

		private TextBox m_creditItems;

		private Label m_label7;

		private Label m_label5;

		private Label m_label8;

		private TextBox m_cycleNumber;

		private Label m_label9;

		private TextBox m_seqNumber;

		private Label m_label10;

		private TextBox m_businessDate;

		private Label m_label11;

		private TextBox m_createDate;

		private Label m_label12;

		private TextBox m_id;

		private Label m_label13;

		/// <summary>
		/// Constructor.
		/// </summary>
		public BundlePanel()
			: base()
		{
			InitializeComponent();
			// Designer widths are kept in Tag so each DoUpdate can shrink the boxes back before
			// SetText resizes them; otherwise widths would only ever grow from bundle to bundle.
			m_items.Tag = m_items.Width;
			m_amount.Tag = m_amount.Width;
			m_micrAmount.Tag = m_micrAmount.Width;
			m_creditAmount.Tag = m_creditAmount.Width;
			m_creditItems.Tag = m_creditItems.Width;
			Tag = Width;
		}

		/// <summary>
		/// Called when the bundle is modifed.
		/// </summary>
		private void OnModified()
		{
			DoUpdate(m_bundle);
		}

		/// <summary>
		/// Sets the currently selected object.
		/// </summary>
		public x9EnumerableObject SelectedObject
		{
			set
			{
				// Selecting the same bundle again only re-shows the panel and does not subscribe a
				// second time.
				if (m_bundle != value)
				{
					x9Bundle x9Bundle = value as x9Bundle;
					if (x9Bundle != null)
					{
						// Unhook the previous bundle first, so its changes no longer refresh this
						// panel.
						if (m_bundle != null)
						{
							m_bundle.Modified -= OnModified;
						}
						DoUpdate(x9Bundle);
						x9Bundle.Modified += OnModified;
						Visible = true;
					}
					else
					{
						if (m_bundle != null)
						{
							m_bundle.Modified -= OnModified;
						}
						// A non-bundle selection hides the panel, and m_bundle becomes null below.
						Visible = false;
					}
					m_bundle = x9Bundle;
				}
				else if (m_bundle != null)
				{
					Visible = true;
				}
			}
		}

		/// <summary>
		/// Gets a calculated display for the amount data.
		/// </summary>
		private string DisplayValue(AmountData f)
		{
			string text = "";
			if (f != null)
			{
				// Example: an Amount of 100 with a CalculatedAmount of 95.5 gives "100.00
				// (95.50)", while equal values give just "100.00"; N2 applies the current
				// culture's separators.
				text = ((!f.IsEqual) ? $"{(decimal)f.Amount:N2} ({(decimal)f.CalculatedAmount:N2})" : ((decimal)f.Amount).ToString("N2"));
			}
			return text;
		}

		/// <summary>
		/// Gets a calculated display for the number data.
		/// </summary>
		private string DisplayValue(NumberData f)
		{
			string text = "";
			if (f != null)
			{
				// Example: Number 12 with CalculatedNumber 11 gives "12 (11)"; equal values give
				// "12".
				text = ((!f.IsEqual) ? $"{f.Number} ({f.CalculatedNumber})" : f.Number.ToString());
			}
			return text;
		}

		/// <summary>
		/// Gets the field data of the bundle's control record, or null when its standard has no
		/// such field.
		/// </summary>
		private static T Data<T>(x9Bundle p, int field) where T : FieldData
		{
			// The as cast also yields null when the field data is of another type, which
			// DisplayValue turns into an empty string.
			return p.Control.GetFieldData(field) as T;
		}

		/// <summary>
		/// Sets the text of the text box and adjust the size of the text box.
		/// </summary>
		private void SetText(TextBox t, string s)
		{
			// The box is set to the measured text width, and when its right edge passes the
			// panel's Right, the panel widens by the overflow.
			Size size = TextRenderer.MeasureText(s, t.Font);
			t.Width = size.Width;
			t.Text = s;
			int right = t.Right;
			if (right > Right)
			{
				Width += right - Right;
			}
		}

		/// <summary>
		/// Updates the form.
		/// </summary>
		public void DoUpdate(x9Bundle p)
		{
			if (p == null)
			{
				return;
			}
			// Restore the saved designer widths so text from an earlier bundle does not leave
			// boxes oversized.
			m_items.Width = (int)m_items.Tag;
			m_amount.Width = (int)m_amount.Tag;
			m_micrAmount.Width = (int)m_micrAmount.Tag;
			m_creditAmount.Width = (int)m_creditAmount.Tag;
			m_creditItems.Width = (int)m_creditItems.Tag;
			Width = (int)Tag;
			m_id.Text = p.ID;
			// Both dates are cast to DateTime and shown in the current culture's short date
			// format.
			m_createDate.Text = ((System.DateTime)p.CreateDate).ToShortDateString();
			m_businessDate.Text = ((System.DateTime)p.BusinessDate).ToShortDateString();
			m_seqNumber.Text = p.SequenceNumber.ToString();
			m_cycleNumber.Text = p.CycleNumber;
			m_destinationRoutingNumber.Text = p.DestinationRoutingNumber;
			m_eceRoutingNumber.Text = p.ECERoutingNumber;
			m_returnLocationRoutingNumber.Text = p.ReturnLocationRoutingNumber;
			SetText(m_micrAmount, DisplayValue(Data<AmountData>(p, (int)Record70_Fields.MICRValidTotalAmount)));
			string text;
			// The credit item count row and its label are shown only when the control record
			// supplies that count.
			if ((text = DisplayValue(Data<NumberData>(p, (int)Record70_Fields.BundleCreditItemCount))).Length != 0)
			{
				SetText(m_creditItems, text);
				m_creditItems.Visible = true;
				m_label13.Visible = true;
			}
			else
			{
				m_creditItems.Visible = false;
				m_label13.Visible = false;
			}
			// Prefer the debit item count, else the items-within-bundle count; the label text
			// follows whichever field was used.
			if ((text = DisplayValue(Data<NumberData>(p, (int)Record70_Fields.BundleDebitItemCount))).Length != 0)
			{
				SetText(m_items, text);
				m_label7.Text = "Debit Items:";
			}
			else if ((text = DisplayValue(Data<NumberData>(p, (int)Record70_Fields.ItemsWithinBundleCount))).Length != 0)
			{
				SetText(m_items, text);
				m_label7.Text = "Items:";
			}
			else
			{
				// With neither count present the box is cleared without resizing, keeping the
				// width restored above.
				m_items.Text = "";
				m_label7.Text = "Items:";
			}
			// Same fallback for amounts: debit total first, then bundle total.
			if ((text = DisplayValue(Data<AmountData>(p, (int)Record70_Fields.BundleDebitTotalAmount))).Length != 0)
			{
				SetText(m_amount, text);
				m_label5.Text = "Debit Amount:";
			}
			else if ((text = DisplayValue(Data<AmountData>(p, (int)Record70_Fields.BundleTotalAmount))).Length != 0)
			{
				SetText(m_amount, text);
				m_label5.Text = "Amount:";
			}
			else
			{
				m_amount.Text = "";
				m_label5.Text = "Amount:";
			}
			// The credit amount row toggles together with its label, like the credit items row.
			if ((text = DisplayValue(Data<AmountData>(p, (int)Record70_Fields.BundleCreditTotalAmount))).Length != 0)
			{
				SetText(m_creditAmount, text);
				m_creditAmount.Visible = true;
				m_label8.Visible = true;
			}
			else
			{
				m_creditAmount.Visible = false;
				m_label8.Visible = false;
			}
		}

		/// <summary>
		/// Opens the file. Does nothing.
		/// </summary>
		public void Open(ImageFile f)
		{
		}

		/// <summary>
		/// Closes the file. Does nothing.
		/// </summary>
		public void Close()
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent()
		{
			m_creditAmount = new System.Windows.Forms.TextBox();
			this.m_micrAmount = new System.Windows.Forms.TextBox();
			this.m_label1 = new System.Windows.Forms.Label();
			this.m_returnLocationRoutingNumber = new System.Windows.Forms.TextBox();
			this.m_eceRoutingNumber = new System.Windows.Forms.TextBox();
			this.m_destinationRoutingNumber = new System.Windows.Forms.TextBox();
			this.m_label2 = new System.Windows.Forms.Label();
			this.m_label3 = new System.Windows.Forms.Label();
			this.m_label4 = new System.Windows.Forms.Label();
			this.m_amount = new System.Windows.Forms.TextBox();
			this.m_items = new System.Windows.Forms.TextBox();
			this.m_creditItems = new System.Windows.Forms.TextBox();
			this.m_label7 = new System.Windows.Forms.Label();
			this.m_label5 = new System.Windows.Forms.Label();
			this.m_label8 = new System.Windows.Forms.Label();
			this.m_cycleNumber = new System.Windows.Forms.TextBox();
			this.m_label9 = new System.Windows.Forms.Label();
			this.m_seqNumber = new System.Windows.Forms.TextBox();
			this.m_label10 = new System.Windows.Forms.Label();
			this.m_businessDate = new System.Windows.Forms.TextBox();
			this.m_label11 = new System.Windows.Forms.Label();
			this.m_createDate = new System.Windows.Forms.TextBox();
			this.m_label12 = new System.Windows.Forms.Label();
			this.m_id = new System.Windows.Forms.TextBox();
			this.m_label13 = new System.Windows.Forms.Label();
			SuspendLayout();
			m_creditAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
			m_creditAmount.Location = new System.Drawing.Point(370, 142);
			m_creditAmount.Name = "m_creditAmount";
			m_creditAmount.ReadOnly = true;
			m_creditAmount.Size = new System.Drawing.Size(116, 16);
			m_creditAmount.TabIndex = 17;
			this.m_micrAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_micrAmount.Location = new System.Drawing.Point(370, 94);
			this.m_micrAmount.Name = "m_micrAmount";
			this.m_micrAmount.ReadOnly = true;
			this.m_micrAmount.Size = new System.Drawing.Size(116, 16);
			this.m_micrAmount.TabIndex = 18;
			this.m_label1.Location = new System.Drawing.Point(248, 94);
			this.m_label1.Name = "m_label1";
			this.m_label1.Size = new System.Drawing.Size(116, 17);
			this.m_label1.TabIndex = 29;
			this.m_label1.Text = "MICR Valid Amount:";
			this.m_label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_returnLocationRoutingNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_returnLocationRoutingNumber.Location = new System.Drawing.Point(297, 236);
			this.m_returnLocationRoutingNumber.Name = "m_returnLocationRoutingNumber";
			this.m_returnLocationRoutingNumber.ReadOnly = true;
			this.m_returnLocationRoutingNumber.Size = new System.Drawing.Size(135, 16);
			this.m_returnLocationRoutingNumber.TabIndex = 30;
			this.m_eceRoutingNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_eceRoutingNumber.Location = new System.Drawing.Point(297, 212);
			this.m_eceRoutingNumber.Name = "m_eceRoutingNumber";
			this.m_eceRoutingNumber.ReadOnly = true;
			this.m_eceRoutingNumber.Size = new System.Drawing.Size(135, 16);
			this.m_eceRoutingNumber.TabIndex = 31;
			this.m_destinationRoutingNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_destinationRoutingNumber.Location = new System.Drawing.Point(297, 188);
			this.m_destinationRoutingNumber.Name = "m_destinationRoutingNumber";
			this.m_destinationRoutingNumber.ReadOnly = true;
			this.m_destinationRoutingNumber.Size = new System.Drawing.Size(135, 16);
			this.m_destinationRoutingNumber.TabIndex = 32;
			this.m_label2.Location = new System.Drawing.Point(80, 236);
			this.m_label2.Name = "m_label2";
			this.m_label2.Size = new System.Drawing.Size(211, 17);
			this.m_label2.TabIndex = 33;
			this.m_label2.Text = "Return Location Routing Number:";
			this.m_label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_label3.Location = new System.Drawing.Point(80, 212);
			this.m_label3.Name = "m_label3";
			this.m_label3.Size = new System.Drawing.Size(211, 17);
			this.m_label3.TabIndex = 34;
			this.m_label3.Text = "ECE Institution Routing Number:";
			this.m_label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_label4.Location = new System.Drawing.Point(80, 188);
			this.m_label4.Name = "m_label4";
			this.m_label4.Size = new System.Drawing.Size(211, 17);
			this.m_label4.TabIndex = 35;
			this.m_label4.Text = "Destination Routing Number:";
			this.m_label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_amount.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_amount.Location = new System.Drawing.Point(370, 70);
			this.m_amount.Name = "m_amount";
			this.m_amount.ReadOnly = true;
			this.m_amount.Size = new System.Drawing.Size(116, 16);
			this.m_amount.TabIndex = 36;
			this.m_items.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_items.Location = new System.Drawing.Point(370, 46);
			this.m_items.Name = "m_items";
			this.m_items.ReadOnly = true;
			this.m_items.Size = new System.Drawing.Size(116, 16);
			this.m_items.TabIndex = 37;
			this.m_creditItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_creditItems.Location = new System.Drawing.Point(370, 118);
			this.m_creditItems.Name = "m_creditItems";
			this.m_creditItems.ReadOnly = true;
			this.m_creditItems.Size = new System.Drawing.Size(116, 16);
			this.m_creditItems.TabIndex = 38;
			this.m_label7.Location = new System.Drawing.Point(287, 46);
			this.m_label7.Name = "m_label7";
			this.m_label7.Size = new System.Drawing.Size(77, 17);
			this.m_label7.TabIndex = 39;
			this.m_label7.Text = "Debit Items:";
			this.m_label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_label5.Location = new System.Drawing.Point(252, 70);
			this.m_label5.Name = "m_label5";
			this.m_label5.Size = new System.Drawing.Size(112, 17);
			this.m_label5.TabIndex = 40;
			this.m_label5.Text = "Debit Amount:";
			this.m_label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_label8.Location = new System.Drawing.Point(251, 142);
			this.m_label8.Name = "m_label8";
			this.m_label8.Size = new System.Drawing.Size(113, 17);
			this.m_label8.TabIndex = 41;
			this.m_label8.Text = "Credit Amount:";
			this.m_label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_cycleNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_cycleNumber.Location = new System.Drawing.Point(116, 118);
			this.m_cycleNumber.Name = "m_cycleNumber";
			this.m_cycleNumber.ReadOnly = true;
			this.m_cycleNumber.Size = new System.Drawing.Size(116, 16);
			this.m_cycleNumber.TabIndex = 42;
			this.m_label9.Location = new System.Drawing.Point(21, 118);
			this.m_label9.Name = "m_label9";
			this.m_label9.Size = new System.Drawing.Size(89, 17);
			this.m_label9.TabIndex = 43;
			this.m_label9.Text = "Cycle Number:";
			this.m_label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_seqNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_seqNumber.Location = new System.Drawing.Point(116, 94);
			this.m_seqNumber.Name = "m_seqNumber";
			this.m_seqNumber.ReadOnly = true;
			this.m_seqNumber.Size = new System.Drawing.Size(116, 16);
			this.m_seqNumber.TabIndex = 44;
			this.m_label10.Location = new System.Drawing.Point(21, 94);
			this.m_label10.Name = "m_label10";
			this.m_label10.Size = new System.Drawing.Size(89, 17);
			this.m_label10.TabIndex = 45;
			this.m_label10.Text = "Seq Number:";
			this.m_label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_businessDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_businessDate.Location = new System.Drawing.Point(116, 70);
			this.m_businessDate.Name = "m_businessDate";
			this.m_businessDate.ReadOnly = true;
			this.m_businessDate.Size = new System.Drawing.Size(116, 16);
			this.m_businessDate.TabIndex = 46;
			this.m_label11.Location = new System.Drawing.Point(18, 70);
			this.m_label11.Name = "m_label11";
			this.m_label11.Size = new System.Drawing.Size(92, 17);
			this.m_label11.TabIndex = 47;
			this.m_label11.Text = "Business Date:";
			this.m_label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_createDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_createDate.Location = new System.Drawing.Point(116, 46);
			this.m_createDate.Name = "m_createDate";
			this.m_createDate.ReadOnly = true;
			this.m_createDate.Size = new System.Drawing.Size(116, 16);
			this.m_createDate.TabIndex = 48;
			this.m_label12.Location = new System.Drawing.Point(21, 46);
			this.m_label12.Name = "m_label12";
			this.m_label12.Size = new System.Drawing.Size(89, 17);
			this.m_label12.TabIndex = 49;
			this.m_label12.Text = "Create Date:";
			this.m_label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.m_id.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_id.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.m_id.Location = new System.Drawing.Point(3, 8);
			this.m_id.Name = "m_id";
			this.m_id.ReadOnly = true;
			this.m_id.Size = new System.Drawing.Size(504, 16);
			this.m_id.TabIndex = 50;
			this.m_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.m_label13.Location = new System.Drawing.Point(251, 118);
			this.m_label13.Name = "m_label13";
			this.m_label13.Size = new System.Drawing.Size(113, 17);
			this.m_label13.TabIndex = 51;
			this.m_label13.Text = "Credit Items:";
			this.m_label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.SystemColors.Control;
			Controls.Add(this.m_label13);
			Controls.Add(this.m_id);
			Controls.Add(this.m_label12);
			Controls.Add(this.m_createDate);
			Controls.Add(this.m_label11);
			Controls.Add(this.m_businessDate);
			Controls.Add(this.m_label10);
			Controls.Add(this.m_seqNumber);
			Controls.Add(this.m_label9);
			Controls.Add(this.m_cycleNumber);
			Controls.Add(this.m_label8);
			Controls.Add(this.m_label5);
			Controls.Add(this.m_label7);
			Controls.Add(this.m_creditItems);
			Controls.Add(this.m_items);
			Controls.Add(this.m_amount);
			Controls.Add(this.m_label4);
			Controls.Add(this.m_label3);
			Controls.Add(this.m_label2);
			Controls.Add(this.m_destinationRoutingNumber);
			Controls.Add(this.m_eceRoutingNumber);
			Controls.Add(this.m_returnLocationRoutingNumber);
			Controls.Add(this.m_label1);
			Controls.Add(this.m_micrAmount);
			Controls.Add(m_creditAmount);
			Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Name = "BundlePanel";
			Size = new System.Drawing.Size(512, 257);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
