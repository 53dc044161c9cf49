/*
 * A four-step wizard form for creating a consignment. The user picks a product, loads a stamp file
 * or chooses to skip it, reviews or edits the stamp ranges and enters a tag, date and comment. The
 * ranges are then sent to the server as a CreateConsignment command. The step tabs are added and
 * removed by ToggleTabsVisibility according to the shared fields m_selProduct, m_stamps and
 * m_StampsSkipped. Selecting step 4 starts SendData on a worker thread, and its log output flows
 * back through the static Logger events into rtbServerLog. Those events are subscribed when
 * sending starts and removed in OnCompleted and FormClosing.
 */
using Core;
using SolbeTor.Models;
using SolbeTor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SolbeTor
{
	/// <summary>
	/// The tab pages are taken out of and put back into tabctlSteps at run time. Whether
	/// tabctlSteps.Controls contains a page is what decides if that step is currently offered.
	/// </summary>
	public class frmCreateConsignment : Form
	{
		/// <summary>
		/// Backing field for SelectedProduct. Only assignment through the property re-evaluates the
		/// tabs; writing this field directly leaves them as they were.
		/// </summary>
		private ProductInfo m_selProduct;
		/// <summary>
		/// This is true while the user has chosen to go on without loading a stamp file.
		/// </summary>
		private bool m_StampsSkipped = false;
		/// <summary>
		/// Stamps returned by frmLoadStamps. This is null before a file is loaded and again after
		/// the skip box discards them. StampsLoaded treats an empty sequence the same as null.
		/// </summary>
		IEnumerable<StampInfo> m_stamps = null;
		/// <summary>
		/// The ranges shown on step 3 and sent by SendData, one data node each. They come either
		/// from the stamp loader or from the add and edit dialogs.
		/// </summary>
		List<StampRangeInfo> m_ranges = null;
		/// <summary>
		/// The range object under the grid's current row, set by dgvRanges_SelectionChanged and
		/// used by delete and double-click edit.
		/// </summary>
		StampRangeInfo m_selectedRange = null;

		/// <summary>
		/// With no product, ToggleTabsVisibility removes steps 2, 3 and 4, so only step 1 is shown.
		/// </summary>
		public frmCreateConsignment()
		{
			InitializeComponent();
			ToggleTabsVisibility();
		}

		/// <summary>
		/// The setter calls ToggleTabsVisibility, which here keeps step 2 but removes steps 3 and
		/// 4, because no stamps are loaded and skip is unchecked. frmCreateConsignment_Load then
		/// switches to step 2.
		/// </summary>
		public frmCreateConsignment(ProductInfo product)
		{
			InitializeComponent();
			this.SelectedProduct = product;
		}

		public ProductInfo SelectedProduct
		{
			get
			{
				return m_selProduct;
			}
			set
			{
				m_selProduct = value;
				ToggleTabsVisibility();
			}
		}

		/// <summary>
		/// Count() may enumerate m_stamps on every call, and this property is read several times
		/// per event.
		/// </summary>
		private bool StampsLoaded
		{
			get
			{
				return ((m_stamps != null) && (m_stamps.Count() > 0));
			}
		}

		/// <summary>
		/// This keeps the step tabs in line with the current state. Step 2 needs a product, and
		/// step 3 needs either loaded stamps or the skip box checked. Step 4 is added only by
		/// btnCreateConsignment_Click.
		/// </summary>
		private void ToggleTabsVisibility()
		{
			// Steps 2 and 3 are always removed together. Because the code below adds step 2 before
			// step 3, and Add appends pages at the end, the steps stay in order.
			if (this.SelectedProduct == null)
			{
				tabctlSteps.Controls.Remove(tabStep2);
				tabctlSteps.Controls.Remove(tabStep3);
			}
			tabctlSteps.Controls.Remove(tabStep4);

			if ((m_selProduct != null) && (!StampsLoaded))
			{
				if (!tabctlSteps.Controls.Contains(tabStep2))
				{
					tabctlSteps.Controls.Add(tabStep2);
				}

				if ((!StampsLoaded) && (!m_StampsSkipped))
				{
					tabctlSteps.Controls.Remove(tabStep3);
				}
			}

			// Reached once a product exists and either stamps are loaded or skip is checked. A
			// previously removed step 3 is appended after step 2.
			if ((m_selProduct != null) && (StampsLoaded || m_StampsSkipped))
			{
				if (!tabctlSteps.Controls.Contains(tabStep3))
				{
					tabctlSteps.Controls.Add(tabStep3);
				}
			}
		}

		protected void LoadProducts()
		{
			// A product whose EAN is all zeros is left out of the choices.
			var products = DbManager.GetProducts().Where(p => p.EAN != ConsignmentInfo.MixedContentEAN);

			// An empty list closes the form, but execution continues, so the combo box is still
			// bound to the empty list.
			if ((products == null) || (products.Count() == 0))
			{
				MessageBox.Show(Globalizer.ID_frmCreateConsignment_Product_list_empty_cannot_create_consignment,
					Globalizer.ID_frmCreateConsignment_Products_not_downloaded, 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.Close();
			}

			// products is a deferred Where query over GetProducts' result, so Count() above and
			// ToList() here each run the filter again. The BindingList wraps the copied list.
			var sortableList = new BindingList<ProductInfo>(products.ToList());
			cmbProducts.DataSource = sortableList;
		}

		/// <summary>
		/// Products are bound first so the combo box can take a preselected product.
		/// AutoGenerateColumns is turned off so the grid shows only the three designer columns
		/// bound to First, Last and Quantity.
		/// </summary>
		private void frmCreateConsignment_Load(object sender, EventArgs e)
		{
			this.LoadProducts();
			dgvRanges.AutoGenerateColumns = false;
            if (this.SelectedProduct != null)
            {
                cmbProducts.SelectedItem = this.SelectedProduct;
                tabctlSteps.SelectedTab = tabStep2;
            }
            else
            {
                tabctlSteps.SelectedTab = tabStep1;
            }
		}

		/// <summary>
		/// Assigning through the property is what reveals step 2 before the tab is selected. With
		/// no item selected, nothing happens.
		/// </summary>
		private void btnSelectProduct_Click(object sender, EventArgs e)
		{
			if (cmbProducts.SelectedItem != null)
			{
				this.SelectedProduct = (ProductInfo)cmbProducts.SelectedItem;
				tabctlSteps.SelectedTab = tabStep2;
			}
		}

		private void chkLoadStampsSkipped_CheckedChanged(object sender, EventArgs e)
		{
			// The flag is stored before any confirmation. If the user answers No below, the nested
			// call resets it to false.
			m_StampsSkipped = chkLoadStampsSkipped.Checked;
			btnLoadStamps.Enabled = !chkLoadStampsSkipped.Checked;
			// Checking skip while stamps are loaded asks before discarding them. If the user
			// answers No, the box is unchecked, which raises this handler again with Checked
			// false.
			if ((StampsLoaded) && (chkLoadStampsSkipped.Checked))
			{
				DialogResult dr = MessageBox.Show(Globalizer.ID_frmCreateConsignment_All_stamps_will_be_deleted_you_sure,
					Globalizer.ID_frmCreateConsignment_Stamps_already_loaded,
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (DialogResult.Yes != dr)
				{
					chkLoadStampsSkipped.Checked = false;
					return;
				}
				else
				{
					// Only the stamps are dropped. The ranges that came with them stay in
					// m_ranges.
					m_stamps = null;
				}
			}

			this.ToggleTabsVisibility();
			// Leaving step 2 is possible only with loaded stamps or an explicit skip. This matches
			// the condition ToggleTabsVisibility uses to offer step 3.
			btnToStep3.Enabled = ((chkLoadStampsSkipped.Checked) || (StampsLoaded));
		}

		private void btnToStep3_Click(object sender, EventArgs e)
		{
			tabctlSteps.SelectedTab = tabStep3;
		}

		/// <summary>
		/// A cancelled file dialog or a loader dialog that does not return OK leaves m_stamps and
		/// m_ranges unchanged.
		/// </summary>
		private void btnLoadStamps_Click(object sender, EventArgs e)
		{
			var dlgLoadStamps = new OpenFileDialog()
			{
				Title = Globalizer.COMMON_Stamp_list_load,
				Multiselect = false,
				InitialDirectory = Config.LastOpenedFolder,
				Filter = Globalizer.COMMON_TXT_FILE_FILTER,
				ShowReadOnly = false
			};

			using (dlgLoadStamps)
			{
				DialogResult dr = dlgLoadStamps.ShowDialog();
				if (DialogResult.OK != dr)
				{
					return;
				}

				var fi = new FileInfo(dlgLoadStamps.FileName);
				// The folder of the chosen file is remembered so the next dialog opens there.
				Config.LastOpenedFolder = fi.Directory.FullName;
				// The second argument, -1, is passed to frmLoadStamps as it stands.
				using (var frmLoadStamps = new frmLoadStamps(dlgLoadStamps.FileName, -1))
				{
					dr = frmLoadStamps.ShowDialog();
					if (DialogResult.OK == dr)
					{
						this.m_stamps = frmLoadStamps.LoadedStamps;
						// ToList gives this form its own list, so adding, removing or clearing
						// ranges here does not change the loader's LoadedRanges collection.
						this.m_ranges = frmLoadStamps.LoadedRanges.ToList();
						this.ToggleTabsVisibility();
						// Step 3 may still be absent if the loader returned no stamps, so the tab
						// is selected only when it exists.
						if (tabctlSteps.Controls.Contains(tabStep3))
						{
							tabctlSteps.SelectedTab = tabStep3;
						}
					}
				}
			}
		}

		/// <summary>
		/// Tints the control pink and shows the message just below it, horizontally centred. For
		/// example, a 200x20 control gets the tooltip at (100, 20) relative to its top-left corner.
		/// </summary>
		private void SetError(Control ctl, string message)
		{
			ctl.BackColor = Color.LightPink;
			tooltipInvalid.Show(message, ctl, new Point(ctl.Width / 2, ctl.Height));
		}

		/// <summary>
		/// Undoes SetError: restores the standard window background and hides that control's
		/// tooltip.
		/// </summary>
		private void ClearError(Control ctl)
		{
			ctl.BackColor = SystemColors.Window;
			tooltipInvalid.Hide(ctl);
		}

		private void UpdateRanges()
		{
			// The grid is bound to a copy of m_ranges, so it has to be rebound after every change
			// to the list.
			var sortableList = new BindingList<StampRangeInfo>(m_ranges.ToList());
			dgvRanges.DataSource = sortableList;
			// The consignment can be created only when at least one range exists. Delete and clear
			// are enabled under the same condition.
			btnCreateConsignment.Enabled = (m_ranges.Count() > 0);
			btnDeleteRange.Enabled = (m_ranges.Count > 0);
			btnClearRanges.Enabled = (m_ranges.Count > 0);
			// Ranges are inclusive at both ends. For example, First=100 and Last=149 count as 50
			// stamps.
			lblCount.Text = (m_ranges.Sum(rng => rng.Last - rng.First + 1)).ToString();

		}

		/// <summary>
		/// Both branches react only to steps 3 and 4. Selecting step 1 or 2 does nothing here.
		/// </summary>
		private void tabctlSteps_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabctlSteps.SelectedTab == tabStep3)
			{
				// m_ranges stays null until stamps are loaded or this tab is first shown. The
				// handlers on this tab depend on it being non-null from here on.
				if (m_ranges == null)
				{
					m_ranges = new List<StampRangeInfo>();
				}
				// SelectedProduct must be set before this tab is reachable; ToggleTabsVisibility
				// only adds the tab once a product exists.
				lblSelProduct.Text = this.SelectedProduct.ToString();
				// When stamps come from a file, their ranges are fixed by the loader, so the add,
				// delete and clear buttons are hidden.
				pnlRangeControls.Visible = !this.StampsLoaded;
				btnCreateConsignment.Enabled = (m_ranges.Count() > 0);
				UpdateRanges();
			}
			// Removing the earlier steps below raises this event again while step 4 stays selected;
			// step 1 is gone by then, so the data is sent only once.
			else if (tabctlSteps.SelectedTab == tabStep4 && tabctlSteps.Controls.Contains(tabStep1))
			{
				// Once sending starts, the earlier steps are taken away so the user cannot go back
				// and change the data being sent; ControlBox stays off until OnCompleted runs.
				tabctlSteps.Controls.Remove(tabStep1);
				tabctlSteps.Controls.Remove(tabStep2);
				tabctlSteps.Controls.Remove(tabStep3);
				this.ControlBox = false;
				// The handlers are attached before the task starts, so every message SendData logs
				// reaches rtbServerLog.
				Logger.MessageLogged += new Logger.LoggerEventHandler(Logger_MessageLogged);
				Logger.ErrorLogged += new Logger.LoggerEventHandler(Logger_ErrorLogged);
				// SendData runs on a worker thread, so it must reach controls only through Invoke;
				// the log handlers above marshal back via AddError and AddMessage. An exception is
				// logged and still ends in OnCompleted.
				Task.Factory.StartNew(() =>
				{
					try { this.SendData(); }
					catch (Exception ex)
					{
						Logger.LogError("frmCreateConsignment.SendData", Globalizer._ERROR, ex);
						this.Invoke(new Action<bool>(OnCompleted), new object[] { false });
					}
				});
			}
		}

		/// <summary>
		/// The button is enabled only when ranges exist, and the count is checked again here.
		/// Adding step 4 and selecting it raises tabctlSteps_SelectedIndexChanged, and that starts
		/// the upload.
		/// </summary>
		private void btnCreateConsignment_Click(object sender, EventArgs e)
		{
			if (m_ranges.Count() > 0)
			{
				DialogResult dr = MessageBox.Show(Globalizer.ID_frmCreateConsignment_Data_about_to_be_sent_you_sure,
					Globalizer.COMMON_Sending_data, MessageBoxButtons.YesNo, 
					MessageBoxIcon.Warning);
				if (DialogResult.Yes != dr)
				{
					return;
				}

				// Add appends step 4 last, after whichever earlier steps are present.
				tabctlSteps.Controls.Add(tabStep4);
				tabctlSteps.SelectedTab = tabStep4;
			}
		}


		// Telling about errors as it is
		private void Logger_ErrorLogged(LoggerEventArgs e)
		{
			// A null Exception gives a null from ?. and concatenation turns it into an empty
			// string. For example, message X without an exception yields the error label, ": X"
			// and a trailing space.
			AddError(Globalizer._ERROR + ": " + e.Message + " " + e.Exception?.Message);
		}

		/// <summary>
		/// Ordinary log lines use the default text colour; errors use dark red through AddError.
		/// </summary>
		private void Logger_MessageLogged(LoggerEventArgs e)
		{
			AddMessage(e.Message);
		}

		/// <summary>
		/// This may be called from the worker thread through Logger events. Invoke blocks until the
		/// UI thread has appended the text.
		/// </summary>
		private void AddError(string message)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new Action<string>(AddError), new object[] { message });
				return;
			}

			AddText(Color.DarkRed, message);
		}

		/// <summary>
		/// Same marshalling as AddError: a call from another thread re-enters itself on the UI
		/// thread through a blocking Invoke.
		/// </summary>
		private void AddMessage(string message)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new Action<string>(AddMessage), new object[] { message });
				return;
			}

			AddText(SystemColors.WindowText, message);
		}

		private void AddText(Color clr, string message)
		{
			// Moving the caret to the end before setting SelectionColor colours only the newly
			// appended text.
			rtbServerLog.SelectionStart = rtbServerLog.Text.Length;
			rtbServerLog.SelectionColor = clr;
			rtbServerLog.AppendText(message + Environment.NewLine);
			// The caret is moved to the end again and scrolled into view, so the newest line stays
			// visible.
			rtbServerLog.SelectionStart = rtbServerLog.Text.Length;
			rtbServerLog.ScrollToCaret();
		}

		/// <summary>
		/// Builds one CreateConsignment command from the product EAN, tag, date, comment and every
		/// range, sends it synchronously through Transport, and logs the outcome through Logger. It
		/// ends by invoking OnCompleted with the success flag.
		/// </summary>
		private void SendData()
		{
			bool success = false;
			var apiParams = new Dictionary<string, string>();
			// This runs on a worker thread, so the entered values are read on the UI thread.
			string userTag = null, comment = null;
			DateTime date = DateTime.MinValue;
			this.Invoke(new Action(() => { userTag = txtUserTag.Text; date = dtpDate.Value; comment = txtComment.Text; }));

			Logger.Log(Globalizer._SENDING_REQUEST);

			// SelectedProduct is a plain field read, not a control, so it is read directly on this
			// thread.
			apiParams.Add("ean", this.SelectedProduct.EAN);
			apiParams.Add("usertag", userTag);
			// The date is sent as day, month and four-digit year separated by dots, for example
			// 05.03.2024.
			apiParams.Add("date", date.ToString("dd.MM.yyyy"));
			apiParams.Add("comment", comment);

			// Stays -1 unless a _SUCCESS response body parses as a long.
			long consignmentID = -1;

			var cmd = new ApiCommand(ApiCommand.ClientApiCommands.CreateConsignment, apiParams);

			// Each range becomes one data node with first and last as strings, in list order.
			// Ranges from the loader and from manual edits are sent the same way.
			foreach (var range in m_ranges)
			{
				cmd.AddDataNode(new Dictionary<string, string>() { { "first", range.First.ToString() }, 
					{ "last", range.Last.ToString() } });
			}

			var response = Transport.SendCommand(cmd);

			// A missing response and RESPONSE_UNKNOWN are both reported as the server not
			// responding.
			if ((response == null) || (response.Result == ApiResponse.ResultCodes.RESPONSE_UNKNOWN))
			{
				Logger.LogError("frmCreateConsignment.SendData", Globalizer._SERVER_NOT_RESPONDING);
				success = false;
			}
			else
			{
				Logger.Log(Globalizer._SERVER_REPLIED);
				if (response.Result == ApiResponse.ResultCodes.SERVER_ERROR)
				{
					Logger.LogError("frmCreateConsignment.SendData", Globalizer._SERVER_ERROR);
					success = false;
				}
				else if (response.Result == ApiResponse.ResultCodes.XML_AUTH_ERROR)
				{
					Logger.LogError("frmCreateConsignment.SendData", Globalizer._INVALID_LOGIN_PASS);
					success = false;
				}
				else if (response.Result == ApiResponse.ResultCodes.XML_PARSE_ERROR)
				{
					Logger.LogError("frmCreateConsignment.SendData", Globalizer._INVALID_REQUEST_FORMAT);
					success = false;
				}
				else if (response.Result == ApiResponse.ResultCodes.XML_DATA_ERROR)
				{
					Logger.LogError("frmCreateConsignment.SendData", Globalizer.ID_frmCreateConsignment_Range_has_conflicts_with_existing_consignments);
					success = false;
				}
				else if ((response.Result == ApiResponse.ResultCodes._SUCCESS) && (long.TryParse(response.DataReceived.InnerText, out consignmentID)))
				{
					// Finally created the consignment
					Logger.Log(string.Format(Globalizer._SUBST_ID_frmCreateConsignment_Consignment_created_with_ID, consignmentID));					
					// The local record stores the server-assigned ID together with the same
					// ranges, tag, date and comment that were sent.
					var ci = new ConsignmentInfo(consignmentID, this.SelectedProduct.EAN,
						this.SelectedProduct.Name, m_ranges, userTag, date, comment);
					// A failed local save is logged as a plain message, not an error, and does not
					// stop the stamp upload.
					if (DbManager.AddConsignment(ci))
					{
						Logger.Log(Globalizer.ID_frmCreateConsignment_Consignment_saved_to_db);
					}
					else
					{
						Logger.Log(Globalizer.ID_frmCreateConsignment_Error_saving_consignment_sync_recommended);
					}

					if (this.StampsLoaded)
					{
						// With loaded stamps, success depends on UploadStamps returning a count
						// above zero. Without stamps, success stays false even when the
						// consignment was created.
						success = (StampLoader.UploadStamps(consignmentID, SelectedProduct, this.m_stamps) > 0);
					}
				}
				else
				{
					Logger.Log(Globalizer.ID_frmCreateConsignment_Error_inconsistent_data_from_server);
					success = false;
				}
			}

			// OnCompleted runs on the UI thread because it changes ControlBox and button
			// visibility. It is reached on every path, including failures, so the form always
			// becomes closable again.
			this.Invoke(new Action<bool>(OnCompleted), new object[] { success });
		}

		/// <summary>
		/// Runs on the UI thread in both the normal and the exception path. The success flag is
		/// received, but the steps below are the same for either value.
		/// </summary>
		void OnCompleted(bool success)
		{
			// Removing a new delegate works because delegate equality compares target and method.
			// FormClosing removes the same handlers again, and removing an absent handler does
			// nothing.
			Logger.MessageLogged -= new Logger.LoggerEventHandler(Logger_MessageLogged);
			Logger.ErrorLogged -= new Logger.LoggerEventHandler(Logger_ErrorLogged);
			// Restores the window's close box and shows the Close button, the only ways left to
			// leave step 4.
			this.ControlBox = true;
			this.btnClose.Visible = true;
		}

		/// <summary>
		/// Logger's events are static and would keep referencing this form. They are removed here
		/// as well, for a form closed while its handlers are still attached.
		/// </summary>
		private void frmCreateConsignment_FormClosing(object sender, FormClosingEventArgs e)
		{
			Logger.MessageLogged -= new Logger.LoggerEventHandler(Logger_MessageLogged);
			Logger.ErrorLogged -= new Logger.LoggerEventHandler(Logger_ErrorLogged);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The dialog is given the current list. The new range is appended only on OK, and
		/// UpdateRanges then rebinds the grid and recounts the stamps.
		/// </summary>
		private void btnAddRange_Click(object sender, EventArgs e)
		{
			using (var frmER = new frmEditRange(m_ranges))
			{
				DialogResult dr = frmER.ShowDialog();
				if (DialogResult.OK == dr)
				{
					// frmEditRange receives the current ranges, presumably to check overlaps; the
					// new range is appended only after OK.
					m_ranges.Add(new StampRangeInfo() { First = frmER.First, Last = frmER.Last });
					UpdateRanges();
				}
			}
		}

		/// <summary>
		/// Deletion needs a selected range and a Yes answer. List.Remove takes out the first
		/// matching element; if there is none, the list is unchanged.
		/// </summary>
		private void btnDeleteRange_Click(object sender, EventArgs e)
		{
			if ((m_selectedRange != null) &&
				(DialogResult.Yes == MessageBox.Show(string.Format(Globalizer._SUBST_frmCreateConsignment_You_sure_delete_range_FIRST_LAST,
					m_selectedRange.First, m_selectedRange.Last),
					Globalizer.ID_frmCreateConsignment_Delete_Ranges_title,
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning)))
			{
				m_ranges.Remove(m_selectedRange);
				UpdateRanges();
			}
		}

		/// <summary>
		/// After confirmation every range is removed. UpdateRanges then disables create, delete and
		/// clear and shows a count of 0.
		/// </summary>
		private void btnClearRanges_Click(object sender, EventArgs e)
		{
			if (DialogResult.Yes == MessageBox.Show(Globalizer.ID_frmCreateConsignment_You_sure_delete_all_ranges,
				Globalizer.ID_frmCreateConsignment_Delete_Ranges_title, 
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
			{
				m_ranges.Clear();
				UpdateRanges();
			}
		}


		private void dgvRanges_SelectionChanged(object sender, EventArgs e)
		{
			// When nothing is selected, the previous selection is kept, so m_selectedRange can
			// point to a range that has been removed or cleared.
			if (dgvRanges.SelectedRows.Count != 0)
			{
				m_selectedRange = (StampRangeInfo)dgvRanges.SelectedRows[0].DataBoundItem;
			}
		}

		private void dgvRanges_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (m_selectedRange != null)
			{
				// The range being edited is left out of the list passed to the dialog, so it is
				// not compared with itself.
				using (var frmER = new frmEditRange(m_selectedRange.First, m_selectedRange.Last, m_ranges.Where(range => range != m_selectedRange)))
				{
					if (DialogResult.OK == frmER.ShowDialog())
					{
						// The selected object is changed in place. UpdateRanges then rebinds the
						// grid so the new values appear.
						m_selectedRange.First = frmER.First;
						m_selectedRange.Last = frmER.Last;
						UpdateRanges();
					}
				}
			}
		}

		/// <summary>
		/// Container that owns tooltipInvalid, so disposing the form disposes the tooltip too.
		/// </summary>
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. All four step tabs are added to tabctlSteps here, and the
		/// constructors then remove the steps that are not yet available.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCreateConsignment));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			this.tabctlSteps = new TabControl();
			this.tabStep1 = new TabPage();
			this.btnSelectProduct = new Button();
			this.lblSelectProduct = new Label();
			this.cmbProducts = new ComboBox();
			this.lblStep1Title = new Label();
			this.tabStep2 = new TabPage();
			this.btnToStep3 = new Button();
			this.chkLoadStampsSkipped = new CheckBox();
			this.btnLoadStamps = new Button();
			this.lblStep2Title = new Label();
			this.tabStep3 = new TabPage();
			this.pnlRangeControls = new Panel();
			this.btnClearRanges = new Button();
			this.btnDeleteRange = new Button();
			this.btnAddRange = new Button();
			this.dgvRanges = new DataGridView();
			this.colFirst = new DataGridViewTextBoxColumn();
			this.colLast = new DataGridViewTextBoxColumn();
			this.colQty = new DataGridViewTextBoxColumn();
			this.lblRanges = new Label();
			this.btnCreateConsignment = new Button();
			this.lblSelProduct = new Label();
			this.lblComment = new Label();
			this.txtComment = new TextBox();
			this.lblCount = new Label();
			this.lblBottlesCount = new Label();
			this.dtpDate = new DateTimePicker();
			this.lblDate = new Label();
			this.txtUserTag = new TextBox();
			this.lblUsertag = new Label();
			this.lblSelectedProduct = new Label();
			this.lblStep3Title = new Label();
			this.tabStep4 = new TabPage();
			this.btnClose = new Button();
			this.rtbServerLog = new RichTextBox();
			this.lblSendingDataInfo = new Label();
			this.lblStep4Title = new Label();
			this.tooltipInvalid = new ToolTip(this.components);
			this.tabctlSteps.SuspendLayout();
			this.tabStep1.SuspendLayout();
			this.tabStep2.SuspendLayout();
			this.tabStep3.SuspendLayout();
			this.pnlRangeControls.SuspendLayout();
			((ISupportInitialize)(this.dgvRanges)).BeginInit();
			this.tabStep4.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabctlSteps
			// 
			resources.ApplyResources(this.tabctlSteps, "tabctlSteps");
			this.tabctlSteps.Controls.Add(this.tabStep1);
			this.tabctlSteps.Controls.Add(this.tabStep2);
			this.tabctlSteps.Controls.Add(this.tabStep3);
			this.tabctlSteps.Controls.Add(this.tabStep4);
			this.tabctlSteps.Name = "tabctlSteps";
			this.tabctlSteps.SelectedIndex = 0;
			this.tooltipInvalid.SetToolTip(this.tabctlSteps, resources.GetString("tabctlSteps.ToolTip"));
			this.tabctlSteps.SelectedIndexChanged += new EventHandler(this.tabctlSteps_SelectedIndexChanged);
			// 
			// tabStep1
			// 
			resources.ApplyResources(this.tabStep1, "tabStep1");
			this.tabStep1.Controls.Add(this.btnSelectProduct);
			this.tabStep1.Controls.Add(this.lblSelectProduct);
			this.tabStep1.Controls.Add(this.cmbProducts);
			this.tabStep1.Controls.Add(this.lblStep1Title);
			this.tabStep1.Name = "tabStep1";
			this.tooltipInvalid.SetToolTip(this.tabStep1, resources.GetString("tabStep1.ToolTip"));
			this.tabStep1.UseVisualStyleBackColor = true;
			// 
			// btnSelectProduct
			// 
			resources.ApplyResources(this.btnSelectProduct, "btnSelectProduct");
			this.btnSelectProduct.Name = "btnSelectProduct";
			this.tooltipInvalid.SetToolTip(this.btnSelectProduct, resources.GetString("btnSelectProduct.ToolTip"));
			this.btnSelectProduct.UseVisualStyleBackColor = true;
			this.btnSelectProduct.Click += new EventHandler(this.btnSelectProduct_Click);
			// 
			// lblSelectProduct
			// 
			resources.ApplyResources(this.lblSelectProduct, "lblSelectProduct");
			this.lblSelectProduct.Name = "lblSelectProduct";
			this.tooltipInvalid.SetToolTip(this.lblSelectProduct, resources.GetString("lblSelectProduct.ToolTip"));
			// 
			// cmbProducts
			// 
			resources.ApplyResources(this.cmbProducts, "cmbProducts");
			this.cmbProducts.FormattingEnabled = true;
			this.cmbProducts.Name = "cmbProducts";
			this.tooltipInvalid.SetToolTip(this.cmbProducts, resources.GetString("cmbProducts.ToolTip"));
			// 
			// lblStep1Title
			// 
			resources.ApplyResources(this.lblStep1Title, "lblStep1Title");
			this.lblStep1Title.Name = "lblStep1Title";
			this.tooltipInvalid.SetToolTip(this.lblStep1Title, resources.GetString("lblStep1Title.ToolTip"));
			// 
			// tabStep2
			// 
			resources.ApplyResources(this.tabStep2, "tabStep2");
			this.tabStep2.Controls.Add(this.btnToStep3);
			this.tabStep2.Controls.Add(this.chkLoadStampsSkipped);
			this.tabStep2.Controls.Add(this.btnLoadStamps);
			this.tabStep2.Controls.Add(this.lblStep2Title);
			this.tabStep2.Name = "tabStep2";
			this.tooltipInvalid.SetToolTip(this.tabStep2, resources.GetString("tabStep2.ToolTip"));
			this.tabStep2.UseVisualStyleBackColor = true;
			// 
			// btnToStep3
			// 
			resources.ApplyResources(this.btnToStep3, "btnToStep3");
			this.btnToStep3.Name = "btnToStep3";
			this.tooltipInvalid.SetToolTip(this.btnToStep3, resources.GetString("btnToStep3.ToolTip"));
			this.btnToStep3.UseVisualStyleBackColor = true;
			this.btnToStep3.Click += new EventHandler(this.btnToStep3_Click);
			// 
			// chkLoadStampsSkipped
			// 
			resources.ApplyResources(this.chkLoadStampsSkipped, "chkLoadStampsSkipped");
			this.chkLoadStampsSkipped.Name = "chkLoadStampsSkipped";
			this.tooltipInvalid.SetToolTip(this.chkLoadStampsSkipped, resources.GetString("chkLoadStampsSkipped.ToolTip"));
			this.chkLoadStampsSkipped.UseVisualStyleBackColor = true;
			this.chkLoadStampsSkipped.CheckedChanged += new EventHandler(this.chkLoadStampsSkipped_CheckedChanged);
			// 
			// btnLoadStamps
			// 
			resources.ApplyResources(this.btnLoadStamps, "btnLoadStamps");
			this.btnLoadStamps.Name = "btnLoadStamps";
			this.tooltipInvalid.SetToolTip(this.btnLoadStamps, resources.GetString("btnLoadStamps.ToolTip"));
			this.btnLoadStamps.UseVisualStyleBackColor = true;
			this.btnLoadStamps.Click += new EventHandler(this.btnLoadStamps_Click);
			// 
			// lblStep2Title
			// 
			resources.ApplyResources(this.lblStep2Title, "lblStep2Title");
			this.lblStep2Title.Name = "lblStep2Title";
			this.tooltipInvalid.SetToolTip(this.lblStep2Title, resources.GetString("lblStep2Title.ToolTip"));
			// 
			// tabStep3
			// 
			resources.ApplyResources(this.tabStep3, "tabStep3");
			this.tabStep3.Controls.Add(this.pnlRangeControls);
			this.tabStep3.Controls.Add(this.dgvRanges);
			this.tabStep3.Controls.Add(this.lblRanges);
			this.tabStep3.Controls.Add(this.btnCreateConsignment);
			this.tabStep3.Controls.Add(this.lblSelProduct);
			this.tabStep3.Controls.Add(this.lblComment);
			this.tabStep3.Controls.Add(this.txtComment);
			this.tabStep3.Controls.Add(this.lblCount);
			this.tabStep3.Controls.Add(this.lblBottlesCount);
			this.tabStep3.Controls.Add(this.dtpDate);
			this.tabStep3.Controls.Add(this.lblDate);
			this.tabStep3.Controls.Add(this.txtUserTag);
			this.tabStep3.Controls.Add(this.lblUsertag);
			this.tabStep3.Controls.Add(this.lblSelectedProduct);
			this.tabStep3.Controls.Add(this.lblStep3Title);
			this.tabStep3.Name = "tabStep3";
			this.tooltipInvalid.SetToolTip(this.tabStep3, resources.GetString("tabStep3.ToolTip"));
			this.tabStep3.UseVisualStyleBackColor = true;
			// 
			// pnlRangeControls
			// 
			resources.ApplyResources(this.pnlRangeControls, "pnlRangeControls");
			this.pnlRangeControls.Controls.Add(this.btnClearRanges);
			this.pnlRangeControls.Controls.Add(this.btnDeleteRange);
			this.pnlRangeControls.Controls.Add(this.btnAddRange);
			this.pnlRangeControls.Name = "pnlRangeControls";
			this.tooltipInvalid.SetToolTip(this.pnlRangeControls, resources.GetString("pnlRangeControls.ToolTip"));
			// 
			// btnClearRanges
			// 
			resources.ApplyResources(this.btnClearRanges, "btnClearRanges");
			this.btnClearRanges.Name = "btnClearRanges";
			this.tooltipInvalid.SetToolTip(this.btnClearRanges, resources.GetString("btnClearRanges.ToolTip"));
			this.btnClearRanges.UseVisualStyleBackColor = true;
			this.btnClearRanges.Click += new EventHandler(this.btnClearRanges_Click);
			// 
			// btnDeleteRange
			// 
			resources.ApplyResources(this.btnDeleteRange, "btnDeleteRange");
			this.btnDeleteRange.Name = "btnDeleteRange";
			this.tooltipInvalid.SetToolTip(this.btnDeleteRange, resources.GetString("btnDeleteRange.ToolTip"));
			this.btnDeleteRange.UseVisualStyleBackColor = true;
			this.btnDeleteRange.Click += new EventHandler(this.btnDeleteRange_Click);
			// 
			// btnAddRange
			// 
			resources.ApplyResources(this.btnAddRange, "btnAddRange");
			this.btnAddRange.Name = "btnAddRange";
			this.tooltipInvalid.SetToolTip(this.btnAddRange, resources.GetString("btnAddRange.ToolTip"));
			this.btnAddRange.UseVisualStyleBackColor = true;
			this.btnAddRange.Click += new EventHandler(this.btnAddRange_Click);
			// 
			// dgvRanges
			// 
			resources.ApplyResources(this.dgvRanges, "dgvRanges");
			this.dgvRanges.AllowUserToAddRows = false;
			this.dgvRanges.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dgvRanges.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvRanges.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRanges.Columns.AddRange(new DataGridViewColumn[] {
				this.colFirst,
				this.colLast,
				this.colQty});
			this.dgvRanges.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.dgvRanges.MultiSelect = false;
			this.dgvRanges.Name = "dgvRanges";
			this.dgvRanges.ReadOnly = true;
			this.dgvRanges.RowHeadersVisible = false;
			this.dgvRanges.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.tooltipInvalid.SetToolTip(this.dgvRanges, resources.GetString("dgvRanges.ToolTip"));
			this.dgvRanges.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvRanges_CellDoubleClick);
			this.dgvRanges.SelectionChanged += new EventHandler(this.dgvRanges_SelectionChanged);
			// 
			// colFirst
			// 
			this.colFirst.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colFirst.DataPropertyName = "First";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.colFirst.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.colFirst, "colFirst");
			this.colFirst.Name = "colFirst";
			this.colFirst.ReadOnly = true;
			// 
			// colLast
			// 
			this.colLast.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colLast.DataPropertyName = "Last";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.colLast.DefaultCellStyle = dataGridViewCellStyle3;
			resources.ApplyResources(this.colLast, "colLast");
			this.colLast.Name = "colLast";
			this.colLast.ReadOnly = true;
			// 
			// colQty
			// 
			this.colQty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colQty.DataPropertyName = "Quantity";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.colQty.DefaultCellStyle = dataGridViewCellStyle4;
			this.colQty.FillWeight = 50F;
			resources.ApplyResources(this.colQty, "colQty");
			this.colQty.Name = "colQty";
			this.colQty.ReadOnly = true;
			// 
			// lblRanges
			// 
			resources.ApplyResources(this.lblRanges, "lblRanges");
			this.lblRanges.Name = "lblRanges";
			this.tooltipInvalid.SetToolTip(this.lblRanges, resources.GetString("lblRanges.ToolTip"));
			// 
			// btnCreateConsignment
			// 
			resources.ApplyResources(this.btnCreateConsignment, "btnCreateConsignment");
			this.btnCreateConsignment.Name = "btnCreateConsignment";
			this.tooltipInvalid.SetToolTip(this.btnCreateConsignment, resources.GetString("btnCreateConsignment.ToolTip"));
			this.btnCreateConsignment.UseVisualStyleBackColor = true;
			this.btnCreateConsignment.Click += new EventHandler(this.btnCreateConsignment_Click);
			// 
			// lblSelProduct
			// 
			resources.ApplyResources(this.lblSelProduct, "lblSelProduct");
			this.lblSelProduct.Name = "lblSelProduct";
			this.tooltipInvalid.SetToolTip(this.lblSelProduct, resources.GetString("lblSelProduct.ToolTip"));
			// 
			// lblComment
			// 
			resources.ApplyResources(this.lblComment, "lblComment");
			this.lblComment.Name = "lblComment";
			this.tooltipInvalid.SetToolTip(this.lblComment, resources.GetString("lblComment.ToolTip"));
			// 
			// txtComment
			// 
			resources.ApplyResources(this.txtComment, "txtComment");
			this.txtComment.Name = "txtComment";
			this.tooltipInvalid.SetToolTip(this.txtComment, resources.GetString("txtComment.ToolTip"));
			// 
			// lblCount
			// 
			resources.ApplyResources(this.lblCount, "lblCount");
			this.lblCount.Name = "lblCount";
			this.tooltipInvalid.SetToolTip(this.lblCount, resources.GetString("lblCount.ToolTip"));
			// 
			// lblBottlesCount
			// 
			resources.ApplyResources(this.lblBottlesCount, "lblBottlesCount");
			this.lblBottlesCount.Name = "lblBottlesCount";
			this.tooltipInvalid.SetToolTip(this.lblBottlesCount, resources.GetString("lblBottlesCount.ToolTip"));
			// 
			// dtpDate
			// 
			resources.ApplyResources(this.dtpDate, "dtpDate");
			this.dtpDate.Name = "dtpDate";
			this.tooltipInvalid.SetToolTip(this.dtpDate, resources.GetString("dtpDate.ToolTip"));
			// 
			// lblDate
			// 
			resources.ApplyResources(this.lblDate, "lblDate");
			this.lblDate.Name = "lblDate";
			this.tooltipInvalid.SetToolTip(this.lblDate, resources.GetString("lblDate.ToolTip"));
			// 
			// txtUserTag
			// 
			resources.ApplyResources(this.txtUserTag, "txtUserTag");
			this.txtUserTag.Name = "txtUserTag";
			this.tooltipInvalid.SetToolTip(this.txtUserTag, resources.GetString("txtUserTag.ToolTip"));
			// 
			// lblUsertag
			// 
			resources.ApplyResources(this.lblUsertag, "lblUsertag");
			this.lblUsertag.Name = "lblUsertag";
			this.tooltipInvalid.SetToolTip(this.lblUsertag, resources.GetString("lblUsertag.ToolTip"));
			// 
			// lblSelectedProduct
			// 
			resources.ApplyResources(this.lblSelectedProduct, "lblSelectedProduct");
			this.lblSelectedProduct.Name = "lblSelectedProduct";
			this.tooltipInvalid.SetToolTip(this.lblSelectedProduct, resources.GetString("lblSelectedProduct.ToolTip"));
			// 
			// lblStep3Title
			// 
			resources.ApplyResources(this.lblStep3Title, "lblStep3Title");
			this.lblStep3Title.Name = "lblStep3Title";
			this.tooltipInvalid.SetToolTip(this.lblStep3Title, resources.GetString("lblStep3Title.ToolTip"));
			// 
			// tabStep4
			// 
			resources.ApplyResources(this.tabStep4, "tabStep4");
			this.tabStep4.Controls.Add(this.btnClose);
			this.tabStep4.Controls.Add(this.rtbServerLog);
			this.tabStep4.Controls.Add(this.lblSendingDataInfo);
			this.tabStep4.Controls.Add(this.lblStep4Title);
			this.tabStep4.Name = "tabStep4";
			this.tooltipInvalid.SetToolTip(this.tabStep4, resources.GetString("tabStep4.ToolTip"));
			this.tabStep4.UseVisualStyleBackColor = true;
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.tooltipInvalid.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// rtbServerLog
			// 
			resources.ApplyResources(this.rtbServerLog, "rtbServerLog");
			this.rtbServerLog.Name = "rtbServerLog";
			this.rtbServerLog.ReadOnly = true;
			this.tooltipInvalid.SetToolTip(this.rtbServerLog, resources.GetString("rtbServerLog.ToolTip"));
			// 
			// lblSendingDataInfo
			// 
			resources.ApplyResources(this.lblSendingDataInfo, "lblSendingDataInfo");
			this.lblSendingDataInfo.Name = "lblSendingDataInfo";
			this.tooltipInvalid.SetToolTip(this.lblSendingDataInfo, resources.GetString("lblSendingDataInfo.ToolTip"));
			// 
			// lblStep4Title
			// 
			resources.ApplyResources(this.lblStep4Title, "lblStep4Title");
			this.lblStep4Title.Name = "lblStep4Title";
			this.tooltipInvalid.SetToolTip(this.lblStep4Title, resources.GetString("lblStep4Title.ToolTip"));
			// 
			// tooltipInvalid
			// 
			this.tooltipInvalid.ToolTipIcon = ToolTipIcon.Error;
			this.tooltipInvalid.ToolTipTitle = "Ошибка";
			// 
			// frmCreateConsignment
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tabctlSteps);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCreateConsignment";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.tooltipInvalid.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.FormClosing += new FormClosingEventHandler(this.frmCreateConsignment_FormClosing);
			this.Load += new EventHandler(this.frmCreateConsignment_Load);
			this.tabctlSteps.ResumeLayout(false);
			this.tabStep1.ResumeLayout(false);
			this.tabStep1.PerformLayout();
			this.tabStep2.ResumeLayout(false);
			this.tabStep2.PerformLayout();
			this.tabStep3.ResumeLayout(false);
			this.tabStep3.PerformLayout();
			this.pnlRangeControls.ResumeLayout(false);
			((ISupportInitialize)(this.dgvRanges)).EndInit();
			this.tabStep4.ResumeLayout(false);
			this.tabStep4.PerformLayout();
			this.ResumeLayout(false);
		}

		private TabControl tabctlSteps;
		private TabPage tabStep1;
		private Label lblSelectProduct;
		private ComboBox cmbProducts;
		private Label lblStep1Title;
		private TabPage tabStep3;
		private TabPage tabStep2;
		private TabPage tabStep4;
		private Label lblStep3Title;
		private Label lblStep2Title;
		private CheckBox chkLoadStampsSkipped;
		private Button btnLoadStamps;
		private Button btnSelectProduct;
		private Button btnToStep3;
		private DateTimePicker dtpDate;
		private Label lblDate;
		private TextBox txtUserTag;
		private Label lblUsertag;
		private Label lblSelectedProduct;
		private Label lblCount;
		private Label lblBottlesCount;
		private Label lblComment;
		private TextBox txtComment;
		private ToolTip tooltipInvalid;
		private Label lblSelProduct;
		private Button btnCreateConsignment;
		private Label lblSendingDataInfo;
		private Label lblStep4Title;
		private RichTextBox rtbServerLog;
		private Button btnClose;
		private Label lblRanges;
		private DataGridView dgvRanges;
		private Button btnAddRange;
		private Panel pnlRangeControls;
		private Button btnClearRanges;
		private Button btnDeleteRange;
		private DataGridViewTextBoxColumn colFirst;
		private DataGridViewTextBoxColumn colLast;
		private DataGridViewTextBoxColumn colQty;
	}
}
