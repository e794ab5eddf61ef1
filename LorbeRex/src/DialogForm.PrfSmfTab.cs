/*
 * Handles the PRF/SMF editor tab of the dialog and a group of device menu commands. The tab shows
 * three linked grids. PRFX holds X position values in its second row, and PRFY holds Y values in
 * its second column. SMFdataGridView holds a byte matrix whose rows line up with PRFY and whose
 * columns line up with PRFX, and the selection and scroll handlers keep the three aligned. Buffers
 * reach the grids through LoadSMFPRFtoGUI, from the parent's working or original buffers, the
 * device or a .psxml file, and StoreGUItoSMFPRF writes the grids back. Several device handlers
 * call StartDevice and GotoStop before any transfer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using ConnectionClassLibrary;
using static ConnectionClassLibrary.ConnectionConfig;
using Diagnosis;
using LibSMXReport;
using AlneZo;
using AlneZo.CMX_Cfg_Structure;
using AlneZo.PlxCfg_Structure;
using AlneZo.SMX_Cfg_Version_3_0_7_4;
using TocExtractorLibClass;

namespace LorbeRex
{
	public partial class DialogForm : Form, IDisposable
	{
		/// <summary>
		/// Opens a byte editor only when exactly one SMF cell is selected and its text parses as a
		/// value from 0 to 255, so the editor always starts from a valid byte. CommitEdit and
		/// EndEdit take the cell out of edit mode so the new value is held by the grid.
		/// </summary>
		private void SMFdataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.SMFdataGridView.SelectedCells.Count == 1)
			{
				byte value = 0;
				if (byte.TryParse(this.SMFdataGridView.SelectedCells[0].Value.ToString(), out value))
				{
					ByteEditorForm byteEditorForm = new ByteEditorForm(value, this.MyParentClass.languageID);
					byteEditorForm.ShowDialog();
					if (byteEditorForm.DialogResult == DialogResult.OK)
					{
						this.SMFdataGridView.SelectedCells[0].Value = byteEditorForm.Value;
						this.SMFdataGridView.CommitEdit(default(DataGridViewDataErrorContexts));
						this.SMFdataGridView.EndEdit();
					}
				}
			}
		}

		/// <summary>
		/// Keeps the user in the cell until the entry parses as a byte. For example, 255 is
		/// accepted, while 256, -1 or any text set e.Cancel.
		/// </summary>
		private void SMFdataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			byte value = 0;
			if (!byte.TryParse(e.FormattedValue.ToString(), out value))
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The tab is refilled from the parent's current PRF and SMF buffers each time it is
		/// entered, so grid edits that were not stored when the tab was left are replaced.
		/// </summary>
		private void PrfSmftabPage_Enter(object sender, EventArgs e)
		{
			this.LoadSMFPRFtoGUI(this.MyParentClass.PRF, this.MyParentClass.SMF);
		}

		private void Originalbutton_Click(object sender, EventArgs e)
		{
			string message = FastTranslate.Translate("All PRF and SMF data will be reset to the original file values. Do you want to discard all changes and continue?", this.MyParentClass.languageID);
			string caption = FastTranslate.Translate("User Confirmation", this.MyParentClass.languageID);
			// The prompt is skipped only when both original buffers are null. If just one is null,
			// that null is passed on to LoadSMFPRFtoGUI after confirmation.
			if (!(this.MyParentClass.OrgPRF == null && this.MyParentClass.OrgSMF == null))
			{
				if (DiMessageHelper.ShowMessage(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.LoadSMFPRFtoGUI(this.MyParentClass.OrgPRF, this.MyParentClass.OrgSMF);
				}
			}
		}

		/// <summary>
		/// Replaces the grids with PRF and SMF data read from the device. A loaded project is
		/// required first, and after a Yes confirmation only the blocks that the readback reported
		/// are downloaded.
		/// </summary>
		private void Devicebutton_Click(object sender, EventArgs e)
		{
			if (!this.MyParentClass.IsConfigLoaded)
			{
				DiMessageHelper.ShowMessage(FastTranslate.Translate("No Project loaded !", this.MyParentClass.languageID), this.Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				bool prfExists = false;
				bool smfExists = false;
				// prfExists reports whether PRF data is present on the device and smfExists whether SMF
				// data is present. When the readback fails, nothing happens.
				if (this.DataDoc.ReadbackSMFPRF(out prfExists, out smfExists))
				{
					string message = FastTranslate.Translate("All PRF and SMF data will be reset to the device values. Do you want to discard all changes and continue?", this.MyParentClass.languageID);
					string caption = FastTranslate.Translate("User Confirmation", this.MyParentClass.languageID);
					if (DiMessageHelper.ShowMessage(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The warning does not stop the flow: with neither block present,
						// LoadSMFPRFtoGUI is still called with both buffers null.
						if (!prfExists && !smfExists)
						{
							DiMessageHelper.ShowMessage(FastTranslate.Translate("This device does not contains any PRF or SMF data.", this.MyParentClass.languageID), this.Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						int smfCrc;
						int prfCrc;
						byte[] smf = null;
						byte[] prf = null;
						// Each buffer stays null when its block is absent, so LoadSMFPRFtoGUI
						// receives null for that half.
						if (smfExists)
						{
							smf = this.ConnectClass.Download_SMF(out smfCrc);
						}
						if (prfExists)
						{
							prf = this.ConnectClass.Download_PRF(out prfCrc);
						}
						this.LoadSMFPRFtoGUI(prf, smf);
					}
				}
			}
		}

		/// <summary>
		/// Writes the visible grids to a .psxml file under a PRFSMF root element. Hidden grids are
		/// left out, and the import handler reads only the sections it finds.
		/// </summary>
		private void Exportbutton_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.DefaultExt = "psxml";
			saveFileDialog.Filter = "PRF - SMF Data Files|*.psxml";
			if (saveFileDialog.ShowDialog() != DialogResult.Cancel)
			{
				using (XmlWriter xmlWriter = XmlWriter.Create(saveFileDialog.FileName))
				{
					xmlWriter.WriteStartDocument();
					xmlWriter.WriteStartElement("PRFSMF");
					// PRFx stores one element per column (X0, X1, and so on), each taken from row
					// 1 of the X grid. Size is the column count, which the import uses as the
					// number of child elements to read.
					if (this.PRFXdataGridView.Visible)
					{
						xmlWriter.WriteStartElement("PRFx");
						xmlWriter.WriteAttributeString("Size", this.PRFXdataGridView.Columns.Count.ToString());
						int column = 0;
						while (column < this.PRFXdataGridView.Columns.Count)
						{
							xmlWriter.WriteStartElement("X" + column.ToString());
							xmlWriter.WriteValue(this.PRFXdataGridView.Rows[1].Cells[column].Value);
							xmlWriter.WriteEndElement();
							column++;
						}
						xmlWriter.WriteEndElement();
					}
					// PRFy does the same for rows, taking the value in column 1 of each Y row.
					if (this.PRFYdataGridView.Visible)
					{
						xmlWriter.WriteStartElement("PRFy");
						xmlWriter.WriteAttributeString("Size", this.PRFYdataGridView.Rows.Count.ToString());
						int row = 0;
						while (row < this.PRFYdataGridView.Rows.Count)
						{
							xmlWriter.WriteStartElement("Y" + row.ToString());
							xmlWriter.WriteValue(this.PRFYdataGridView.Rows[row].Cells[1].Value);
							xmlWriter.WriteEndElement();
							row++;
						}
						xmlWriter.WriteEndElement();
					}
					// SMF cells are written row by row, with names built from the column and then
					// the row. A grid with 3 columns gives X0Y0, X1Y0, X2Y0, X0Y1 and so on, which
					// is the order the import expects.
					if (this.SMFdataGridView.Visible)
					{
						xmlWriter.WriteStartElement("SMF");
						xmlWriter.WriteAttributeString("SizeX", this.SMFdataGridView.Columns.Count.ToString());
						xmlWriter.WriteAttributeString("SizeY", this.SMFdataGridView.Rows.Count.ToString());
						int row = 0;
						while (row < this.SMFdataGridView.Rows.Count)
						{
							int column = 0;
							while (column < this.SMFdataGridView.Columns.Count)
							{
								xmlWriter.WriteStartElement(string.Concat(new string[]
								{
									"X",
									column.ToString(),
									"Y",
									row.ToString()
								}));
								xmlWriter.WriteValue(this.SMFdataGridView.Rows[row].Cells[column].Value);
								xmlWriter.WriteEndElement();
								column++;
							}
							row++;
						}
						xmlWriter.WriteEndElement();
					}
					// A trailing XML comment records the local creation time. The import matches
					// only element names, so this comment node falls through its switch.
					xmlWriter.WriteComment("Created by Pmt-Scope: " + DateTime.Now.ToString());
					xmlWriter.WriteEndDocument();
					xmlWriter.Flush();
					xmlWriter.Close();
				}
			}
		}

		/// <summary>
		/// Rebuilds PRF and SMF structures from a .psxml file and loads them into the grids. The
		/// reader walks nodes one at a time and dispatches on the element name. Each section trusts
		/// its size attribute and then expects the child elements in exactly the order the export
		/// writes them.
		/// </summary>
		private void Importbutton_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.DefaultExt = "sxml";
			openFileDialog.Filter = "PRF - SMF Data Files|*.psxml";
			if (openFileDialog.ShowDialog() != DialogResult.Cancel)
			{
				// The PRF structure starts with fixed-size X and Y tables. A section missing from
				// the file leaves its used count and its entries at zero.
				smx_cfg.PRF_Transfer_Typ prf_Transfer_TYP = default(smx_cfg.PRF_Transfer_Typ);
				prf_Transfer_TYP.PositionTables.PTableX = new int[smx_cfg.ANZAHL_POS_X];
				prf_Transfer_TYP.PositionTables.PTableY = new int[smx_cfg.ANZAHL_POS_Y];
				// SMF stays null unless an SMF section is found, and in that case null is what
				// SMFStructureToByteArray receives.
				smx_cfg.SMF_Transfer_Typ sMF_Transfer_TYP = null;
				try
				{
					using (XmlReader xmlReader = XmlReader.Create(openFileDialog.FileName))
					{
						xmlReader.MoveToContent();
						while (!xmlReader.EOF)
						{
							xmlReader.Read();
							string name = xmlReader.Name;
							if (name != null)
							{
								switch (name)
								{
									case "PRFx":
										// General_flags is set to 1 only after the size parses.
										// Each loop step reads one node. If that node does not
										// carry the expected name, the entry stays zero and the
										// index still advances. A Size larger than the table
										// length makes the indexing throw, which ends in the catch
										// below.
										if (ushort.TryParse(xmlReader.GetAttribute("Size"), out prf_Transfer_TYP.PositionTables.Used_Pos_X))
										{
											prf_Transfer_TYP.PositionTables.General_flags = 1;
											for (int column = 0; column < prf_Transfer_TYP.PositionTables.Used_Pos_X; column++)
											{
												if (xmlReader.Read() && xmlReader.Name == "X" + column.ToString())
												{
													// ReadString returns the element text and leaves the
													// reader on that element's end tag, so the next Read
													// reaches the following element. Text that does not
													// parse leaves the entry at 0.
													int.TryParse(xmlReader.ReadString(), out prf_Transfer_TYP.PositionTables.PTableX[column]);
												}
											}
										}
										// ReadEndElement requires the reader to be on an end tag
										// and moves past it. Otherwise XmlReader throws, and the
										// catch reports the file as unloadable.
										xmlReader.ReadEndElement();
										break;
									case "PRFy":
										if (ushort.TryParse(xmlReader.GetAttribute("Size"), out prf_Transfer_TYP.PositionTables.Used_Pos_Y))
										{
											prf_Transfer_TYP.PositionTables.General_flags = 1;
											for (int row = 0; row < prf_Transfer_TYP.PositionTables.Used_Pos_Y; row++)
											{
												if (xmlReader.Read() && xmlReader.Name == "Y" + row.ToString())
												{
													int.TryParse(xmlReader.ReadString(), out prf_Transfer_TYP.PositionTables.PTableY[row]);
												}
											}
										}
										xmlReader.ReadEndElement();
										break;
									case "SMF":
										sMF_Transfer_TYP = new smx_cfg.SMF_Transfer_Typ();
										// Cellvalue is a fixed-size buffer filled row-major at i *
										// Anzahl_X + j. With SizeX 4, the cell X3Y2 lands at 2 * 4
										// + 3 = 11.
										sMF_Transfer_TYP.Cellvalue = new byte[262144];
										if (short.TryParse(xmlReader.GetAttribute("SizeX"), out sMF_Transfer_TYP.Anzahl_X) && short.TryParse(xmlReader.GetAttribute("SizeY"), out sMF_Transfer_TYP.Anzahl_Y))
										{
											sMF_Transfer_TYP.General_flags = 1;
											for (int i = 0; i < sMF_Transfer_TYP.Anzahl_Y; i++)
											{
												for (int j = 0; j < sMF_Transfer_TYP.Anzahl_X; j++)
												{
													if (xmlReader.Read() && xmlReader.Name == "X" + j.ToString() + "Y" + i.ToString())
													{
														byte.TryParse(xmlReader.ReadString(), out sMF_Transfer_TYP.Cellvalue[i * sMF_Transfer_TYP.Anzahl_X + j]);
													}
												}
											}
										}
										xmlReader.ReadEndElement();
										break;
								}
							}
						}
						xmlReader.Close();
					}
					// Both structures are converted to byte buffers for LoadSMFPRFtoGUI. The PRF
					// structure is converted even when the file had no PRF section, while SMF may
					// still be null.
					this.LoadSMFPRFtoGUI(Device.StructureToByteArray(prf_Transfer_TYP, 0), DataClass.SMFStructureToByteArray(sMF_Transfer_TYP));
				}
				catch
				{
					// Any exception in the try block ends here with one generic message. Sources
					// include the XML reader, an index past a table, and the conversion or load
					// step.
					DiMessageHelper.ShowMessage(FastTranslate.Translate("Cannot load PRF SMF Data file!", this.MyParentClass.languageID), null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private void PRFXdataGridView_SelectionChanged(object sender, EventArgs e)
		{
			// Row 0 of the X grid is not left selected: a single selected cell there is moved to
			// row 1 of the same column, where the values live.
			if (this.PRFXdataGridView.SelectedCells.Count == 1 && this.PRFXdataGridView.SelectedCells[0].RowIndex == 0)
			{
				this.PRFXdataGridView.Rows[1].Cells[this.PRFXdataGridView.SelectedCells[0].ColumnIndex].Selected = true;
			}
			// The SMF grid then follows to the selected column, keeping the row currently selected
			// in PRFY. The empty catch absorbs the exception that occurs when a grid has no
			// selected cell or an index is out of range.
			try
			{
				if (this.PRFXdataGridView.SelectedCells[0].ColumnIndex != this.SMFdataGridView.SelectedCells[0].ColumnIndex)
				{
					this.SMFdataGridView.Rows[this.PRFYdataGridView.SelectedCells[0].RowIndex].Cells[this.PRFXdataGridView.SelectedCells[0].ColumnIndex].Selected = true;
				}
			}
			catch
			{
			}
		}

		private void PRFYdataGridView_SelectionChanged(object sender, EventArgs e)
		{
			// Column 0 of the Y grid is redirected to column 1 of the same row. The SMF selection
			// then follows to that row, keeping the column selected in PRFX.
			if (this.PRFYdataGridView.SelectedCells.Count == 1 && this.PRFYdataGridView.SelectedCells[0].ColumnIndex == 0)
			{
				this.PRFYdataGridView.Rows[this.PRFYdataGridView.SelectedCells[0].RowIndex].Cells[1].Selected = true;
			}
			try
			{
				if (this.PRFYdataGridView.SelectedCells[0].RowIndex != this.SMFdataGridView.SelectedCells[0].RowIndex)
				{
					this.SMFdataGridView.Rows[this.PRFYdataGridView.SelectedCells[0].RowIndex].Cells[this.PRFXdataGridView.SelectedCells[0].ColumnIndex].Selected = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Selecting one SMF cell moves the PRFY selection to the same row and the PRFX selection
		/// to the same column. The inequality checks skip updates when the partner grid already
		/// matches, so the handlers that trigger each other settle once all three agree.
		/// </summary>
		private void SMFdataGridView_SelectionChanged(object sender, EventArgs e)
		{
			if (this.SMFdataGridView.SelectedCells.Count == 1)
			{
				try
				{
					if (this.PRFYdataGridView.SelectedCells[0].RowIndex != this.SMFdataGridView.SelectedCells[0].RowIndex)
					{
						this.PRFYdataGridView.Rows[this.SMFdataGridView.SelectedCells[0].RowIndex].Cells[1].Selected = true;
					}
				}
				catch
				{
				}
				// A separate try block lets the column sync run even when the row sync throws.
				try
				{
					if (this.PRFXdataGridView.SelectedCells[0].ColumnIndex != this.SMFdataGridView.SelectedCells[0].ColumnIndex)
					{
						this.PRFXdataGridView.Rows[1].Cells[this.SMFdataGridView.SelectedCells[0].ColumnIndex].Selected = true;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Scrolling the SMF grid brings PRFY to the same first visible row and PRFX to the same
		/// first visible column. Setting these properties can throw for an index the target grid
		/// cannot show, which the empty catches ignore.
		/// </summary>
		private void SMFdataGridView_Scroll(object sender, ScrollEventArgs e)
		{
			try
			{
				if (this.PRFYdataGridView.FirstDisplayedScrollingRowIndex != this.SMFdataGridView.FirstDisplayedScrollingRowIndex)
				{
					this.PRFYdataGridView.FirstDisplayedScrollingRowIndex = this.SMFdataGridView.FirstDisplayedScrollingRowIndex;
				}
			}
			catch
			{
			}
			try
			{
				if (this.PRFXdataGridView.FirstDisplayedScrollingColumnIndex != this.SMFdataGridView.FirstDisplayedScrollingColumnIndex)
				{
					this.PRFXdataGridView.FirstDisplayedScrollingColumnIndex = this.SMFdataGridView.FirstDisplayedScrollingColumnIndex;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Keeps the SMF grid's first visible row in step with PRFY when PRFY scrolls.
		/// </summary>
		private void PRFYdataGridView_Scroll(object sender, ScrollEventArgs e)
		{
			try
			{
				if (this.PRFYdataGridView.FirstDisplayedScrollingRowIndex != this.SMFdataGridView.FirstDisplayedScrollingRowIndex)
				{
					this.SMFdataGridView.FirstDisplayedScrollingRowIndex = this.PRFYdataGridView.FirstDisplayedScrollingRowIndex;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Keeps the SMF grid's first visible column in step with PRFX when PRFX scrolls.
		/// </summary>
		private void PRFXdataGridView_Scroll(object sender, ScrollEventArgs e)
		{
			try
			{
				if (this.PRFXdataGridView.FirstDisplayedScrollingColumnIndex != this.SMFdataGridView.FirstDisplayedScrollingColumnIndex)
				{
					this.SMFdataGridView.FirstDisplayedScrollingColumnIndex = this.PRFXdataGridView.FirstDisplayedScrollingColumnIndex;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reports whether the grids still match the given buffers. It stores the grid contents
		/// into copies and compares each copy byte for byte with its original. The copies are
		/// needed because StoreGUItoSMFPRF takes its buffers by ref, and the comparison only works
		/// if the originals are left as they were. Null buffers are passed on as null.
		/// </summary>
		public bool CompaireGUItoSMFPRF(byte[] PRFbuff, byte[] SMFbuff)
		{
			byte[] prfCopy = null;
			byte[] smfCopy = null;
			if (PRFbuff != null)
			{
				prfCopy = new byte[PRFbuff.Length];
				PRFbuff.CopyTo(prfCopy, 0);
			}
			if (SMFbuff != null)
			{
				smfCopy = new byte[SMFbuff.Length];
				SMFbuff.CopyTo(smfCopy, 0);
			}
			this.StoreGUItoSMFPRF(ref prfCopy, ref smfCopy);
			return DataClass.ByteArrayCompare(prfCopy, PRFbuff) && DataClass.ByteArrayCompare(smfCopy, SMFbuff);
		}

		private void PrfSmftabPage_Leave(object sender, EventArgs e)
		{
			// If the grids differ from the parent's buffers, the Apply handler runs and asks for
			// confirmation. Answering No leaves the buffers unchanged, and the next Enter reloads
			// the grids from them.
			if (!this.CompaireGUItoSMFPRF(this.MyParentClass.PRF, this.MyParentClass.SMF))
			{
				this.ApplyApplyGUItoSMFPRFbuttonbutton_Click(sender, e);
			}
		}

		/// <summary>
		/// After confirmation, writes the grid contents into the parent's PRF and SMF buffers and
		/// then passes the new PRF buffer to SetCRC_PRF_Config along with Device.Cfg. This order
		/// means the second call sees the PRF that was just stored. Nothing in this file hides the
		/// CRC label again.
		/// </summary>
		private void ApplyApplyGUItoSMFPRFbuttonbutton_Click(object sender, EventArgs e)
		{
			string message = FastTranslate.Translate("All PRF and SMF data going to be changed. Do you want to discard all old data and continue?", this.MyParentClass.languageID);
			string caption = FastTranslate.Translate("User Confirmation", this.MyParentClass.languageID);
			if (DiMessageHelper.ShowMessage(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.StoreGUItoSMFPRF(ref this.MyParentClass.PRF, ref this.MyParentClass.SMF);
				this.MyParentClass.SetCRC_PRF_Config(ref Device.Cfg, ref this.MyParentClass.PRF);
				this.E_PRFMessageCRClabel.Visible = true;
			}
		}

		/// <summary>
		/// Always false, so the SendSerial command is reported as not executable.
		/// </summary>
		public bool CanExe_SendSerial
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Always false, so the SendSerial command is reported as hidden.
		/// </summary>
		public bool IsVisible_SendSerial
		{
			get
			{
				return false;
			}
		}

		public void Exe_SendSerial()
		{
		}

		private void sendSerialToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shows the PRF and SMF CRCs read from the device. The device is started and sent to stop,
		/// and after Wait(1000) the CRCs are fetched only if the device reports the Stop state;
		/// otherwise nothing is shown.
		/// </summary>
		private void prfSmfCRCToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (this.DataDoc.StartDevice(true, false))
			{
				if (this.ConnectClass.GotoStop)
				{
					ConnectClass.Wait(1000);
					if (this.ConnectClass.Device_State == AlneZo.DynEnums.ValueOf("Device_State.Stop", DeviceId))
					{
						int smfCrc;
						int prfCrc;
						this.ConnectClass.Download_PRFSMF_CRC(out smfCrc, out prfCrc);
						string message = "PRF CRC:" + prfCrc.ToString() + "\nSMF CRC:" + smfCrc.ToString();
						DiMessageHelper.ShowMessage(message, null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}

		}

		/// <summary>
		/// Uploads a chosen PDF file to a stopped device and shows the returned state number only
		/// when it differs from Success. Command codes and states here are resolved by name for the
		/// current DeviceId through DynEnums.ValueOf rather than written as literals.
		/// </summary>
		private void UL_pDFTableToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.DataDoc.StartDevice(true, false))
			{
				if (this.ConnectClass.GotoStop)
				{
					ConnectClass.Wait(1000);
					this.DataDoc.Boarding = FastTranslate.Translate("Sending PDF", this.MyParentClass.languageID);
					byte[] pdf = this.DataDoc.LoadfileRequest("PDF Files|*.pdf", 0);
					int state = this.ConnectClass.Upload(pdf, AlneZo.DynEnums.ValueOf("UploadCommand.PDF", DeviceId));
					if (state != AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
					{
						DiMessageHelper.ShowMessage(FastTranslate.Translate("PDF Data send state : ", this.MyParentClass.languageID) + state.ToString(), null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
		}

		/// <summary>
		/// Downloads the PDF block from a stopped device and offers to save it. The suggested name
		/// combines the directory from GetDirectoryNameX with the output file's base name and a
		/// .PDFbin extension, so an output file proj.cfg suggests proj.PDFbin.
		/// </summary>
		private void DL_pDFTableToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.DataDoc.StartDevice(true, false) && this.ConnectClass.GotoStop)
			{
				ConnectClass.Wait(1000);
				int pdfCrc = 0;
				this.DataDoc.Boarding = FastTranslate.Translate("Reading PDF", this.MyParentClass.languageID);
				byte[] buff = this.ConnectClass.Download_PDF(out pdfCrc);
				this.DataDoc.SavefileRequest(buff, "PDF Files|*.pdf", 0, this.MyParentClass.GetDirectoryNameX(this.MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(this.MyParentClass.outputFilename) + ".PDFbin");
			}
		}

		/// <summary>
		/// Sends a DL_PMT_CRC command whose data is a new PMT_CRC_Modular with Send_Mode set to 1.
		/// Unless the connection already uses the Serial_InStop send mode, the device must first go
		/// to stop, and if that fails the command is not sent.
		/// </summary>
		private void emptyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PMT_CRC_Modular pmt_CRC_Modular = new PMT_CRC_Modular();
			pmt_CRC_Modular.Send_Mode = 1;
			if (ConnectClass.CurrentSendMode != AlneZo.DynEnums.ValueOf("Send_Mode.Serial_InStop", DeviceId))
			{
				if (!this.ConnectClass.GotoStop)
				{
					return;
				}
			}
			Command cmd = new Command(this.ConnectClass.ConnectedDeviceType, AlneZo.DynEnums.ValueOf("Command_Code.DL_PMT_CRC", DeviceId), 0, this.ConnectClass.CurrentSendMode, DeviceId);
			// The structure is marshalled into unmanaged memory and then copied into the packet
			// data, because this Marshal.Copy overload copies from an IntPtr. The memory is freed
			// before the send.
			IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(pmt_CRC_Modular));
			Marshal.StructureToPtr(pmt_CRC_Modular, intPtr, true);
			Marshal.Copy(intPtr, cmd.StopModeSendPacket.Data, 0, Marshal.SizeOf(pmt_CRC_Modular));
			Marshal.FreeHGlobal(intPtr);
			this.ConnectClass.SendCommand(ref cmd);
		}

		/// <summary>
		/// Requests the PMT CRC block with DS_PMT_CRC and saves the first SizeOf(PMT_CRC_Modular)
		/// bytes of the reply to a .pcm file. No stop step is taken before sending.
		/// </summary>
		private void readToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			PMT_CRC_Modular pmt_CRC_Modular = new PMT_CRC_Modular();
			pmt_CRC_Modular.Send_Mode = 1;

			Command cmd = new Command(this.ConnectClass.ConnectedDeviceType, AlneZo.DynEnums.ValueOf("Command_Code.DS_PMT_CRC", DeviceId), 0, this.ConnectClass.CurrentSendMode, DeviceId);
			this.ConnectClass.SendCommand(ref cmd);
			byte[] received = new byte[Marshal.SizeOf(pmt_CRC_Modular)];
			Buffer.BlockCopy(cmd.RecievePacket.Data, 0, received, 0, Marshal.SizeOf(pmt_CRC_Modular));
			// Pinning keeps the array from moving while PtrToStructure reads it, and the handle is
			// freed right after.
			GCHandle gchandle = GCHandle.Alloc(received, GCHandleType.Pinned);
			pmt_CRC_Modular = (PMT_CRC_Modular)Marshal.PtrToStructure(gchandle.AddrOfPinnedObject(), typeof(PMT_CRC_Modular));
			gchandle.Free();
			this.DataDoc.SavefileRequest(received, "PMT CRC Modlar Files|*.pcm", 0, "Untitled.pcm");
		}

		/// <summary>
		/// Sends a .pcm file's bytes as the DL_PMT_CRC packet, following the same stop rule as
		/// emptyToolStripMenuItem_Click. A missing file, or one shorter than the structure, returns
		/// without sending. A longer file has only its first SizeOf bytes copied.
		/// </summary>
		private void binaryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PMT_CRC_Modular pmt_CRC_Modular = new PMT_CRC_Modular();
			pmt_CRC_Modular.Send_Mode = 1;
			if (ConnectClass.CurrentSendMode != AlneZo.DynEnums.ValueOf("Send_Mode.Serial_InStop", DeviceId))
			{
				if (!this.ConnectClass.GotoStop)
				{
					return;
				}
			}
			Command cmd = new Command(this.ConnectClass.ConnectedDeviceType, AlneZo.DynEnums.ValueOf("Command_Code.DL_PMT_CRC", DeviceId), 0, this.ConnectClass.CurrentSendMode, DeviceId);
			byte[] fileData = this.DataDoc.LoadfileRequest("PMT CRC Modlar Files|*.pcm", 0);
			if (fileData == null || fileData.Length < Marshal.SizeOf(pmt_CRC_Modular))
			{
				return;
			}
			Buffer.BlockCopy(fileData, 0, cmd.StopModeSendPacket.Data, 0, Marshal.SizeOf(pmt_CRC_Modular));
			this.ConnectClass.SendCommand(ref cmd);
		}

		/// <summary>
		/// Puts the PRF/SMF tab back right after the Project tab when it is absent, and does
		/// nothing if it is already present, so repeated clicks never add it twice. If the Project
		/// tab is missing, IndexOf gives -1 and the tab is inserted first.
		/// </summary>
		private void pRFSMFEditorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!this.MaintabControl.TabPages.Contains(this.PrfSmftabPage))
			{
				this.MaintabControl.TabPages.Insert(this.MaintabControl.TabPages.IndexOf(this.ProjecttabPage) + 1, this.PrfSmftabPage);
			}
		}

		private void readFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// UnknownStruct is set to true when the connected device type is not Unknown, before
			// StartDevice runs.
			Device.UnknownStruct = this.ConnectClass.ConnectedDeviceType != AlneZo.DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId);
			if (this.DataDoc.StartDevice(true, true))
			{
				string extension = ".CFG";
				// An empty output name is replaced by Untitled, and the replacement stays in
				// MyParentClass for later handlers.
				if (this.MyParentClass.outputFilename == "")
				{
					this.MyParentClass.outputFilename = "Untitled";
				}
				if (this.ConnectClass.GotoStop)
				{
					ConnectClass.Wait(500);
					this.DataDoc.Boarding = FastTranslate.Translate("Reading Firmware", this.MyParentClass.languageID);
					// Downloads the firmware block and suggests a .CFG file next to the output
					// file with the same base name.
					byte[] buff = this.ConnectClass.Download(AlneZo.DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_FW", DeviceId), 0);
					this.DataDoc.SavefileRequest(buff, "Firmware Files|*.cfg", 0, this.MyParentClass.GetDirectoryNameX(this.MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(this.MyParentClass.outputFilename) + extension);
				}
			}
		}

		/// <summary>
		/// Uploads a chosen firmware file unchanged and reports the state number when it differs
		/// from Success. The handler below differs by rewriting the CRC first.
		/// </summary>
		private void sendFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Device.UnknownStruct = this.ConnectClass.ConnectedDeviceType != AlneZo.DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId);
			if (this.DataDoc.StartDevice(true, true))
			{
				if (this.ConnectClass.GotoStop)
				{
					ConnectClass.Wait(500);
					this.DataDoc.Boarding = FastTranslate.Translate("Sending Firmware", this.MyParentClass.languageID);
					byte[] firmware = this.DataDoc.LoadfileRequest("Firmware Files|*.cfg", 0);
					int state = this.ConnectClass.Upload(firmware, AlneZo.DynEnums.ValueOf("UploadCommand.Firmware", DeviceId));
					if (state != AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
					{
						DiMessageHelper.ShowMessage(FastTranslate.Translate("Firmware Data send state : ", this.MyParentClass.languageID) + state.ToString(), null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}

		}

		private void sendWithCRCToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Device.UnknownStruct = this.ConnectClass.ConnectedDeviceType != AlneZo.DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId);
			if (this.DataDoc.StartDevice(true, true))
			{
				if (this.ConnectClass.GotoStop)
				{
					ConnectClass.Wait(500);
					this.DataDoc.Boarding = FastTranslate.Translate("Sending Firmware", this.MyParentClass.languageID);
					byte[] firmware = this.DataDoc.LoadfileRequest("Firmware Files|*.cfg", 0);
					if (firmware != null)
					{
						GCHandle gchandle = GCHandle.Alloc(firmware, GCHandleType.Pinned);
						// The file bytes are read as an smx_cfg.Firmware_TYP through a pinned
						// handle.
						smx_cfg.Firmware_TYP firmware_TYP = (smx_cfg.Firmware_TYP)Marshal.PtrToStructure(gchandle.AddrOfPinnedObject(), typeof(smx_cfg.Firmware_TYP));
						gchandle.Free();
						// CRC is zeroed before serializing, so the old value in the file does not
						// feed into the new checksum. The cast keeps the low 16 bits of the
						// CreateCRC result.
						firmware_TYP.CRC = 0;
						firmware_TYP.CRC = (short)this.MyParentClass.CreateCRC(Device.StructureToByteArray(firmware_TYP, 0), 0U);
						// The structure is serialized again so that the upload carries the new
						// CRC.
						int state = this.ConnectClass.Upload(Device.StructureToByteArray(firmware_TYP, 0), AlneZo.DynEnums.ValueOf("UploadCommand.Firmware", DeviceId));
						if (state != AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
						{
							DiMessageHelper.ShowMessage(FastTranslate.Translate("Firmware Data send state : ", this.MyParentClass.languageID) + state.ToString(), null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
			}
		}

		/// <summary>
		/// Downloads the offset table with DS_DNLDATABLOCK_OFFSET and offers to save it. Boarding
		/// is set for the transfer and cleared afterwards, and no start or stop step is taken.
		/// </summary>
		private void readCompactToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.DataDoc.Boarding = FastTranslate.Translate("Downloading Offset Table", this.MyParentClass.languageID);
			byte[] buff = this.ConnectClass.Download(AlneZo.DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_OFFSET", DeviceId), 0);
			this.DataDoc.SavefileRequest(buff, "Offset Table Files|*.ot", 0, "");
			this.DataDoc.Boarding = "";
		}

		private void sendModularToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Runs only for Modular devices. The flash sector for DS_PMT_OFFSETS is selected
			// first, and the chosen .ot file is uploaded with the Config command only if that
			// succeeds.
			if (this.ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
			{
				if (this.ConnectClass.SetFlashSector(AlneZo.DynEnums.ValueOf("Command_Code.DS_PMT_OFFSETS", DeviceId)))
				{
					byte[] offsetTable = this.DataDoc.LoadfileRequest("Offset Table Files|*.ot", 0);
					int state = this.ConnectClass.Upload(offsetTable, AlneZo.DynEnums.ValueOf("UploadCommand.Config", DeviceId));
					if (state != AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
					{
						DiMessageHelper.ShowMessage(FastTranslate.Translate("Offset Table send state : ", this.MyParentClass.languageID) + state.ToString(), null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
		}

		private void readModularToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// For Modular devices, downloads with DL_REQDATABLOCK_CFG and DS_PMT_OFFSETS as
			// arguments and offers the result as Untitled.ot, the file type sendModular loads.
			if (this.ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
			{
				byte[] buff = this.ConnectClass.Download(AlneZo.DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), AlneZo.DynEnums.ValueOf("Command_Code.DS_PMT_OFFSETS", DeviceId));
				this.DataDoc.SavefileRequest(buff, "Offset Table Files|*.ot", 0, "Untitled.ot");
			}
		}

		/// <summary>
		/// Runs DataDoc.Validation with the default report type and both flags true, passing
		/// useDynamicDesc and fileType through.
		/// </summary>
		public void Exe_DirectReportDevice(bool useDynamicDesc = false, SharedEnums.ReportFileType? fileType = null)
		{
			string errorMessage;
			this.DataDoc.Validation(default(ReportGenerator.ReportType), out errorMessage, true, true, useDynamicDesc, fileType);
		}

		private void deviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Exe_DirectReportDevice(false, null);
		}

		/// <summary>
		/// Rebuilds the PEXML data, then exports. The Old variant differs only in passing false as
		/// the fourth argument to ExportReport. Both return focus to the dialog afterwards.
		/// </summary>
		private void exportToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			this.DataDoc.BuildPEXML(false);
			string errorMessage;
			this.DataDoc.ExportReport(default(ReportGenerator.ReportType), out errorMessage, true, true, false, null);
			this.Focus();
		}

		private void exportToolStripMenuItemOld_Click(object sender, EventArgs e)
		{
			this.DataDoc.BuildPEXML(false);
			string errorMessage;
			this.DataDoc.ExportReport(default(ReportGenerator.ReportType), out errorMessage, true, false, false, null);
			this.Focus();
		}

		/// <summary>
		/// The PMT entries differ only in the third argument to PMTValidation: true here and false
		/// in the Old variant.
		/// </summary>
		private void pMTToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string filename;
			this.DataDoc.PMTValidation(default(ReportGenerator.ReportType), out filename, true, true, false, null);
			this.Focus();
		}

		private void pMTToolStripMenuItemOld_Click(object sender, EventArgs e)
		{
			string filename;
			this.DataDoc.PMTValidation(default(ReportGenerator.ReportType), out filename, false, true, false, null);
			this.Focus();
		}

		/// <summary>
		/// This and the two handlers below set Config.FormCase and re-run InitLoad(true) for the
		/// PMT, Export or Device case.
		/// </summary>
		private void pMTToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Config.FormCase = Config.ShowingCase.PMT;
			this.InitLoad(true);
		}

		private void exportToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Config.FormCase = Config.ShowingCase.Export;
			this.InitLoad(true);
		}

		private void deviceToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Config.FormCase = Config.ShowingCase.Device;
			this.InitLoad(true);
		}

		/// <summary>
		/// Clears the TrySerial setting and resets DataDoc's device serial number to 0.
		/// </summary>
		private void oKToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Properties.Settings.Default.TrySerial = "";
			this.DataDoc.DeviceSerialNumber = 0U;
		}

		private void denyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Deny and Allow only set Authenticate_state; no handler in this file reads it.
			this.Authenticate_state = DialogForm.Authenticate_States.Deny;
		}

		private void allowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Authenticate_state = DialogForm.Authenticate_States.Allow;
		}
	}
}
