/*
 * Shows stock figures for one scanned barcode or part code in a chosen storage location, and opens
 * the IN or MV counting dialog for that part. Loading the form fills SLoc from a stored procedure
 * for the login plant. Pressing Enter in the scan box runs srh, which posts the scan to an HTTP
 * endpoint. If the reply is the fixed success text, srh runs a plant-wide quantity update and then
 * a lookup that fills every quantity box. The fields h_type and H_PLNT keep values from the last
 * successful lookup, and the dialog buttons check h_type and edt_sloc before opening.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using BARCODE;

namespace SELLETOR
{
	/// <summary>
	/// StockReal에 대한 요약 설명입니다.
	/// </summary>
	public class StockReal : System.Windows.Forms.Form
	{
		/// <summary>
		/// Read-only style display boxes: the "s" columns hold SAP figures, the "i" columns hold
		/// counted figures, and the "si" columns hold their difference as computed in the lookup
		/// methods.
		/// </summary>
		private System.Windows.Forms.TextBox edt_partcd;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox SLoc;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox edt_sloc;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox edt_bcs;
		private System.Windows.Forms.TextBox edt_partnm;
		private System.Windows.Forms.TextBox edt_bmvqty;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox edt_binqty;
		private System.Windows.Forms.TextBox edt_boutqty;
		private System.Windows.Forms.TextBox edt_lot;
		private System.Windows.Forms.TextBox edt_sbqty;
		private System.Windows.Forms.TextBox edt_bqty;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox edt_sqty;
		private System.Windows.Forms.TextBox edt_srqty;
		private System.Windows.Forms.TextBox edt_rqty;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox edt_sqty1;
		private System.Windows.Forms.TextBox edt_si_inqty;
		private System.Windows.Forms.TextBox edt_i_inqty;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox edt_s_inqty;
		private System.Windows.Forms.TextBox edt_si_mvqty;
		private System.Windows.Forms.TextBox edt_i_mvqty;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox edt_s_mvqty;
		private System.Windows.Forms.TextBox edt_si_outqty;
		private System.Windows.Forms.TextBox edt_i_outqty;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox edt_s_outqty;
		private System.Windows.Forms.TextBox edt_si_oqty;
		private System.Windows.Forms.TextBox edt_i_oqty;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox edt_s_oqty;
		private System.Windows.Forms.TextBox edt_price;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox edt_unit;
		private System.Windows.Forms.PictureBox btn_In;
		private System.Windows.Forms.PictureBox btn_mv;
		private System.Windows.Forms.PictureBox btn_sap;
		private System.Windows.Forms.PictureBox btn_out;
		private System.Windows.Forms.PictureBox btnClear;
		private System.Windows.Forms.ComboBox Fact;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Holds the key built by BCS_Search from the decoded label parts; the part-code path does
		/// not change it.
		/// </summary>
		string bcs = "";
		/// <summary>
		/// ST_CK of the last lookup; "N" makes btn_In and btn_mv refuse to open their dialogs.
		/// </summary>
		string h_type = "";
		/// <summary>
		/// PART_PLNT of the last row found, replaced on each successful lookup.
		/// </summary>
		string H_PLNT = "";
		public StockReal()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Replaces the designer's sample SLoc items with the SLOC column of every row returned for
		/// Login.Plant.
		/// </summary>
		private void StockReal_Load(object sender, System.EventArgs e)
		{
			string cmd01 = " EXEC NEW_SP_SLOC01_S04 @PLNTCD ";

			SqlParameter[] para = new SqlParameter[]
			{
				new SqlParameter("@PLNTCD",Login.Plant)
								   
			};


			DataTable dt = SqlHelper.ExecuteDataTableSP(cmd01,para);	

			SLoc.Items.Clear();
			foreach(DataRow dr in dt.Rows)
			{
				SLoc.Items.Add( dr["SLOC"] );
			}
			// An empty result leaves SLoc with no items, and setting index 0 then throws
			// ArgumentOutOfRangeException.
			SLoc.SelectedIndex = 0;


			

		}


		/// <summary>
		/// Only Enter starts a search; other keys just edit the scan text.
		/// </summary>
		private void edt_bcs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			if(e.KeyCode == Keys.Enter)
			{	
				
				srh();
			}
		}

		/// <summary>
		/// Every path reads SLoc.Text.Substring(0,4), so the selected location text must have at
		/// least four characters or Substring throws.
		/// </summary>
		private void srh()
		{
			

			// Location 1110 needs a Fact choice before any request is sent; the scan is cleared so
			// the operator rescans after choosing.
			if(SLoc.Text.Substring(0,4) == "1110" && Fact.Text == "")
			{
				MessageBox.Show("저장창고를 선택하십시요..!!");
				edt_bcs.Text = "";
				edt_bcs.Focus();
				return;

			}
			
			// The trimmed length chooses the path: 13 or more characters is treated as a full
			// label decoded by BCS_Search, 12 or fewer as a part code for BCS_PART_Search.
			if(edt_bcs.Text.Trim().Length > 12)
			{
				   
				string p_url = Program.SAP2StockUrl + "SAP_SEARCH";
				// Sent as the form body with the full SLoc text and the untrimmed scan text,
				// unlike the part path, which sends only the first four characters of SLoc.
				string strcont = "PLNT=" + Login.Plant + "&BCS=" + edt_bcs.Text + "&SLOC=" + SLoc.Text ;
			
			
				string rtn = HttpPost(p_url,strcont);

				// Needs an exact match with the reply; any other text, including an error page
				// body, is shown to the operator and the scan is cleared.
				if (rtn == "저장성공")
				{
									
					// The quantity update runs between the SAP refresh and the read-back, so the
					// figures are read only after this update has run.
					string cmd_up = " EXEC SP_TLOC1_SAP_QTY_U01 @PLNT ";
					SqlParameter[] para_up = new SqlParameter[]
					{
						new SqlParameter("@PLNT", Login.Plant)
					};
					SqlHelper.ExecuteDataTableSP(cmd_up, para_up);	

					BCS_Search();

				}
				else
				{
					MessageBox.Show(rtn);
					edt_bcs.Text = "";
					edt_bcs.Focus();
					return;
				}				
			}
			else
			{
				// Here the fields travel in the query string and the POST body is empty, so
				// HttpPost sends Content-Length 0.
				string p_url = Program.SAP2StockUrl + "SAP_PART_SEARCH?PLNT=" + Login.Plant + "&BCS=" + edt_bcs.Text + "&SLOC=" + SLoc.Text.Substring(0,4) ;
			
				string strcont = "";			
			
				string rtn = HttpPost(p_url,strcont);

				if (rtn == "저장성공")
				{									
					string cmd_up = " EXEC SP_TLOC1_SAP_QTY_U01 @PLNT ";
					SqlParameter[] para_up = new SqlParameter[]
					{
						new SqlParameter("@PLNT", Login.Plant)
					};
					SqlHelper.ExecuteDataTableSP(cmd_up, para_up);	

					BCS_PART_Search();

				}
				else
				{
					MessageBox.Show(rtn);
					edt_bcs.Text = "";
					edt_bcs.Focus();
					return;
				}				
			}

			

		}

		/// <summary>
		/// DE_LINE turns the scanned text into the lookup key; a null key is sent to the procedure
		/// as an empty string.
		/// </summary>
		private void BCS_PART_Search()
		{

			string str_bcs;
			CHECK_LINE clsCheck_LINE = new CHECK_LINE();			
			clsCheck_LINE.DE_LINE(edt_bcs.Text.Trim() , out str_bcs);	


			// Reads the same columns as SEL_01 in BCS_Search, so both methods fill the boxes the
			// same way.
			string cmd01 = " EXEC SP_PROC_NEW_STOCK_JEONG_SEL_02   @I_PLANT, @I_SLOC  , @I_BCS   ";	

			SqlParameter[] para = new SqlParameter[]
			{
				new SqlParameter("@I_PLANT", Login.Plant),
				new SqlParameter("@I_SLOC" , SLoc.Text.Substring(0,4)),
				new SqlParameter("@I_BCS"  , str_bcs == null ? "" : str_bcs)
			};
			

			DataTable dt = SqlHelper.ExecuteDataTableSP(cmd01,para);
		

			if(dt.Rows.Count > 0)
			{
				// When ST_CK is "N", no fields are filled and the screen keeps the previous scan,
				// but h_type turns "N" so the counting dialogs do not open for that earlier part.
				if(dt.Rows[0]["ST_CK"].ToString().Trim() == "N")
				{
					MessageBox.Show("정규 재고 조사로 생성되지 않은 품목입니다.!!.");
					h_type = "N";
				}
				else
				{


					// Only row 0 is used; any extra rows are ignored.
					edt_partcd.Text			=		 dt.Rows[0]["PART_CD"].ToString().Trim();
					edt_partnm.Text			=		 dt.Rows[0]["PART_NM"].ToString().Trim();
					edt_unit.Text			=		 dt.Rows[0]["PART_UNIT"].ToString().Trim();
					edt_price.Text			=		 dt.Rows[0]["PART_COST"].ToString().Trim();
					edt_sqty.Text			=		 dt.Rows[0]["T_SAP"].ToString().Trim();
					edt_bqty.Text			=		 dt.Rows[0]["T_BAR"].ToString().Trim();
					// Differences go through Convert.ToDecimal. For example, T_SAP "100" and T_BAR
					// "95" show "5". An empty or non-numeric column throws FormatException before
					// the remaining boxes are filled.
					edt_sbqty.Text			=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["T_SAP"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["T_BAR"].ToString().Trim()));
					edt_sloc.Text			=		 dt.Rows[0]["TLOC_SLOC"].ToString().Trim();
					edt_lot.Text			=		 dt.Rows[0]["TBLOC_LOT"].ToString().Trim();

					// Location 2000 shows only MV figures and zeroes the IN group; every other
					// location does the reverse, matching the location rules in btn_In_Click and
					// btn_mv_Click.
					if(SLoc.Text.Substring(0,4) == "2000")
					{
						edt_binqty.Text			    =		 "0";
						edt_s_inqty.Text			=		 "0";
						edt_i_inqty.Text			=		 "0";
						edt_si_inqty.Text			=		 "0";
							
						edt_bmvqty.Text				=		 dt.Rows[0]["MV_BAR_QTY"].ToString().Trim();
						edt_s_mvqty.Text			=		 dt.Rows[0]["SUM_MV"].ToString().Trim();
						edt_i_mvqty.Text			=		 dt.Rows[0]["R_BAR_MV_QTY"].ToString().Trim();
						edt_si_mvqty.Text			=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["SUM_MV"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_MV_QTY"].ToString().Trim()));
					}
					else
					{
						edt_binqty.Text			=		 dt.Rows[0]["IN_BAR_QTY"].ToString().Trim();
						edt_s_inqty.Text		=		 dt.Rows[0]["SUM_IN"].ToString().Trim();
						edt_i_inqty.Text		=		 dt.Rows[0]["R_BAR_IN_QTY"].ToString().Trim();
						edt_si_inqty.Text		=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["SUM_IN"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_IN_QTY"].ToString().Trim()));
						
						edt_bmvqty.Text			=		 "0";
						edt_s_mvqty.Text		=		 "0";
						edt_i_mvqty.Text		=		 "0";
						edt_si_mvqty.Text		=		 "0";
			
					}

					edt_boutqty.Text		=		 dt.Rows[0]["OUT_BAR_QTY"].ToString().Trim();
					edt_s_outqty.Text		=		 dt.Rows[0]["SUM_OUT"].ToString().Trim();
					edt_s_oqty.Text			=		 dt.Rows[0]["SUM_O_OUT"].ToString().Trim();					
					edt_i_outqty.Text		=		 dt.Rows[0]["R_BAR_OUT_QTY"].ToString().Trim();
					edt_i_oqty.Text			=		 dt.Rows[0]["R_BAR_O_OUT_QTY"].ToString().Trim();					
					edt_si_outqty.Text		=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["SUM_OUT"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_OUT_QTY"].ToString().Trim()));					
					edt_si_oqty.Text		=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["SUM_O_OUT"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_O_OUT_QTY"].ToString().Trim()));					

					edt_sqty1.Text			=		 dt.Rows[0]["T_SAP"].ToString().Trim();
					edt_rqty.Text			=		 dt.Rows[0]["R_BAR_ALL_QTY"].ToString().Trim();
					edt_srqty.Text			=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["T_SAP"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_ALL_QTY"].ToString().Trim()));
					// Set last, so h_type and H_PLNT change only when every conversion above
					// succeeded.
					h_type					=		 dt.Rows[0]["ST_CK"].ToString().Trim();
					H_PLNT					=		 dt.Rows[0]["PART_PLNT"].ToString().Trim();
				}
			}
			else
			{			
				// With no row, every box and h_type keep the previous part's values.
				MessageBox.Show("바코드 정보가 없습니다.");	
			}
		}


		/// <summary>
		/// Decodes a full label with BARCODE_MAKE and looks it up with SEL_01; the display logic
		/// mirrors BCS_PART_Search.
		/// </summary>
		private void BCS_Search()
		{

			BARCODE_MAKE clsbmk = new BARCODE_MAKE();
			string B_TYPE, SUCCESS_YN;
			clsbmk.DECODER(edt_bcs.Text.Trim(), out B_TYPE, out SUCCESS_YN);	
				
			
			// DECODER returns "Y" in SUCCESS_YN only when it accepts the label. Only then are the B_
			// parts valid for building the lookup key.
			if(SUCCESS_YN == "Y")
			{		
				// The key is the four decoded parts joined in this fixed order with no separator.
				string str_itemcd = clsbmk.B_PLNT + clsbmk.B_PARTCD + clsbmk.B_DATE + clsbmk.B_BCS;
								
				bcs = str_itemcd;
				
				string cmd01 = " EXEC SP_PROC_NEW_STOCK_JEONG_SEL_01   @I_PLANT , @I_SLOC , @I_BCS   ";	

				SqlParameter[] para = new SqlParameter[]
				{
					new SqlParameter("@I_PLANT"			, 	Login.Plant			),
					new SqlParameter("@I_SLOC"			, 	SLoc.Text.Substring(0,4)		),
					new SqlParameter("@I_BCS"			, 	str_itemcd == null ? "" : str_itemcd	)
				};
			

				DataTable dt = SqlHelper.ExecuteDataTableSP(cmd01,para);
		

				// Unlike the part path, this path has no ST_CK "N" check before filling; h_type
				// simply takes whatever ST_CK the row holds.
				if(dt.Rows.Count > 0)
				{

					
					edt_partcd.Text			=		 dt.Rows[0]["PART_CD"].ToString().Trim();
					edt_partnm.Text			=		 dt.Rows[0]["PART_NM"].ToString().Trim();
					edt_unit.Text			=		 dt.Rows[0]["PART_UNIT"].ToString().Trim();
					edt_price.Text			=		 dt.Rows[0]["PART_COST"].ToString().Trim();
					edt_sqty.Text			=		 dt.Rows[0]["T_SAP"].ToString().Trim();
					edt_bqty.Text			=		 dt.Rows[0]["T_BAR"].ToString().Trim();
					edt_sbqty.Text			=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["T_SAP"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["T_BAR"].ToString().Trim()));
					edt_sloc.Text			=		 dt.Rows[0]["TLOC_SLOC"].ToString().Trim();
					edt_lot.Text			=		 dt.Rows[0]["TBLOC_LOT"].ToString().Trim();

					if(SLoc.Text.Substring(0,4) == "2000")
					{
						edt_bmvqty.Text			=		 dt.Rows[0]["MV_BAR_QTY"].ToString().Trim();
						edt_s_mvqty.Text		=		 dt.Rows[0]["SUM_MV"].ToString().Trim();
						edt_i_mvqty.Text		=		 dt.Rows[0]["R_BAR_MV_QTY"].ToString().Trim();
						edt_si_mvqty.Text		=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["SUM_MV"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_MV_QTY"].ToString().Trim()));
						
						edt_binqty.Text			    =		 "0";
						edt_s_inqty.Text			=		 "0";
						edt_i_inqty.Text			=		 "0";
						edt_si_inqty.Text			=		 "0";
			
					}
					else
					{
						edt_binqty.Text			=		 dt.Rows[0]["IN_BAR_QTY"].ToString().Trim();
						edt_s_inqty.Text		=		 dt.Rows[0]["SUM_IN"].ToString().Trim();
						edt_i_inqty.Text		=		 dt.Rows[0]["R_BAR_IN_QTY"].ToString().Trim();
						edt_si_inqty.Text		=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["SUM_IN"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_IN_QTY"].ToString().Trim()));
						
						edt_bmvqty.Text			=		 "0";
						edt_s_mvqty.Text		=		 "0";
						edt_i_mvqty.Text		=		 "0";
						edt_si_mvqty.Text		=		 "0";
									
					}

					edt_boutqty.Text		=		 dt.Rows[0]["OUT_BAR_QTY"].ToString().Trim();
					edt_s_outqty.Text		=		 dt.Rows[0]["SUM_OUT"].ToString().Trim();
					edt_s_oqty.Text			=		 dt.Rows[0]["SUM_O_OUT"].ToString().Trim();					
					edt_i_outqty.Text		=		 dt.Rows[0]["R_BAR_OUT_QTY"].ToString().Trim();
					edt_i_oqty.Text			=		 dt.Rows[0]["R_BAR_O_OUT_QTY"].ToString().Trim();					
					edt_si_outqty.Text		=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["SUM_OUT"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_OUT_QTY"].ToString().Trim()));					
					edt_si_oqty.Text		=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["SUM_O_OUT"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_O_OUT_QTY"].ToString().Trim()));					

					edt_sqty1.Text			=		 dt.Rows[0]["T_SAP"].ToString().Trim();
					edt_rqty.Text			=		 dt.Rows[0]["R_BAR_ALL_QTY"].ToString().Trim();
					edt_srqty.Text			=		 Convert.ToString(Convert.ToDecimal(dt.Rows[0]["T_SAP"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_ALL_QTY"].ToString().Trim()));
					h_type					=		 dt.Rows[0]["ST_CK"].ToString().Trim();
					H_PLNT					=		 dt.Rows[0]["PART_PLNT"].ToString().Trim();
				}
				else
				{
					MessageBox.Show("바코드 정보가 없습니다.");
				}
			}
			else
			{

				// A rejected label leaves the previous figures and h_type unchanged.
				MessageBox.Show("VALLERIX 바코드 종류가 아닙니다.");									
			
			}
				
		}
		



		/// <summary>
		/// HTTP POST방식 호출
		/// </summary>
		/// <param name="url">URL</param>
		/// <returns></returns>
		public string HttpPost(string url, string param)
		{            
			// Encodes param as UTF-8 for the body and returns the whole response body decoded as
			// UTF-8; an error status makes GetResponse throw WebException, which srh does not
			// catch.
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(param);
 
			HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;			
			
			webRequest.Method = "POST";			
			webRequest.KeepAlive = false;			
			webRequest.AllowAutoRedirect = true;			
			webRequest.ContentType = "application/x-www-form-urlencoded";
			webRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727; .NET CLR  3.0.04506.648; .NET CLR 3.5.21022; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729)";			
			// Must equal the number of bytes written below, or the request fails; it is the byte
			// count, not the character count.
			webRequest.ContentLength = bytes.Length;
 
			Stream requestStream = webRequest.GetRequestStream();
			requestStream.Write(bytes, 0, bytes.Length);
			requestStream.Close();
 
			HttpWebResponse response = webRequest.GetResponse() as HttpWebResponse;
			Stream responseStream = response.GetResponseStream();
			StreamReader reader = new StreamReader(responseStream, System.Text.Encoding.GetEncoding("UTF-8"));
			string results = reader.ReadToEnd();
			
			// Closing the reader also closes the response stream.
			reader.Close();						
			return results;
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
		
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Clears only the scan box; the displayed figures and h_type stay until the next lookup.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			edt_bcs.Text = "";
			edt_bcs.Focus();
		}

		/// <summary>
		/// Checks run in order: a part must be shown, its location (from the lookup, not the SLoc
		/// box) must not be 2000, and h_type must not be "N".
		/// </summary>
		private void btn_In_Click(object sender, System.EventArgs e)
		{
			
			if(edt_partcd.Text == "")
			{
				MessageBox.Show("재고품목을 선택 하세요");
				return;
			}
			if(edt_sloc.Text == "2000")
			{
				MessageBox.Show("2000 창고는 IN 재고를 조사 할수 없습니다.");
				return;
			}
			if(h_type == "N")
			{
				MessageBox.Show("조사 대상 생성을 누르세요");
				return;
			}
			InRealStock frm = new InRealStock();
			frm.FACT			=		Fact.Text;
			frm.edt_partcd.Text =		edt_partcd.Text;
			frm.H_SLOC			=		edt_sloc.Text;
			frm.MVTYPE = "IN";
			frm.ShowDialog();
			frm.Dispose();
			// Re-runs the full search for the current scan text so the figures reflect the counts
			// entered in the dialog.
			srh();
		}

		/// <summary>
		/// Same guards as btn_In_Click but refuses locations 1110 and 1210; unlike btn_In_Click it
		/// does not search again after the dialog closes.
		/// </summary>
		private void btn_mv_Click(object sender, System.EventArgs e)
		{
		
			if(edt_partcd.Text == "")
			{
				MessageBox.Show("재고품목을 선택 하세요");
				edt_partcd.Focus();
				return;
			}
			if(edt_sloc.Text == "1110")
			{
				MessageBox.Show("1110 창고는 MV 재고를 조사 할수 없습니다.");
				return;
			}
			if(edt_sloc.Text == "1210")
			{
				MessageBox.Show("1210 창고는 MV 재고를 조사 할수 없습니다.");
				return;
			}
			if(h_type == "N")
			{
				MessageBox.Show("조사 대상 생성을 누르세요");
				return;
			}

			lineRealStock frm = new lineRealStock();			
			frm.edt_partcd.Text =		edt_partcd.Text;
			frm.H_SLOC			=		edt_sloc.Text;
			frm.MVTYPE = "MV";
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// Disposes the designer container only when called from Dispose(), not from the finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockReal));
			this.edt_partcd = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.SLoc = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.edt_sloc = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.edt_bcs = new System.Windows.Forms.TextBox();
			this.edt_partnm = new System.Windows.Forms.TextBox();
			this.edt_bmvqty = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.edt_binqty = new System.Windows.Forms.TextBox();
			this.edt_boutqty = new System.Windows.Forms.TextBox();
			this.edt_lot = new System.Windows.Forms.TextBox();
			this.edt_sbqty = new System.Windows.Forms.TextBox();
			this.edt_bqty = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.edt_sqty = new System.Windows.Forms.TextBox();
			this.edt_srqty = new System.Windows.Forms.TextBox();
			this.edt_rqty = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.edt_sqty1 = new System.Windows.Forms.TextBox();
			this.edt_si_inqty = new System.Windows.Forms.TextBox();
			this.edt_i_inqty = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.edt_s_inqty = new System.Windows.Forms.TextBox();
			this.edt_si_mvqty = new System.Windows.Forms.TextBox();
			this.edt_i_mvqty = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.edt_s_mvqty = new System.Windows.Forms.TextBox();
			this.edt_si_outqty = new System.Windows.Forms.TextBox();
			this.edt_i_outqty = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.edt_s_outqty = new System.Windows.Forms.TextBox();
			this.edt_si_oqty = new System.Windows.Forms.TextBox();
			this.edt_i_oqty = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.edt_s_oqty = new System.Windows.Forms.TextBox();
			this.edt_price = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.edt_unit = new System.Windows.Forms.TextBox();
			this.btn_In = new System.Windows.Forms.PictureBox();
			this.btn_mv = new System.Windows.Forms.PictureBox();
			this.btn_sap = new System.Windows.Forms.PictureBox();
			this.btn_out = new System.Windows.Forms.PictureBox();
			this.btnClear = new System.Windows.Forms.PictureBox();
			this.Fact = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// edt_partcd
			// 
			this.edt_partcd.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_partcd.Location = new System.Drawing.Point(63, 43);
			this.edt_partcd.Name = "edt_partcd";
			this.edt_partcd.Size = new System.Drawing.Size(57, 19);
			this.edt_partcd.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label4.Location = new System.Drawing.Point(8, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(54, 13);
			this.label4.Text = "저장위치";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label5.Location = new System.Drawing.Point(0, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(63, 13);
			this.label5.Text = "품번/품명";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SLoc
			// 
			this.SLoc.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.SLoc.Items.Add("A:자동입고");
			this.SLoc.Items.Add("B:수동입고");
			this.SLoc.Items.Add("C:BOX입고");
			this.SLoc.Location = new System.Drawing.Point(63, 2);
			this.SLoc.Name = "SLoc";
			this.SLoc.Size = new System.Drawing.Size(109, 19);
			this.SLoc.TabIndex = 8;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label8.Location = new System.Drawing.Point(9, 88);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(54, 13);
			this.label8.Text = "창고/LOT";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edt_sloc
			// 
			this.edt_sloc.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_sloc.Location = new System.Drawing.Point(63, 83);
			this.edt_sloc.Name = "edt_sloc";
			this.edt_sloc.Size = new System.Drawing.Size(56, 19);
			this.edt_sloc.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(8, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 13);
			this.label1.Text = "SCAN";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edt_bcs
			// 
			this.edt_bcs.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_bcs.Location = new System.Drawing.Point(63, 23);
			this.edt_bcs.Name = "edt_bcs";
			this.edt_bcs.Size = new System.Drawing.Size(143, 19);
			this.edt_bcs.TabIndex = 0;
			this.edt_bcs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edt_bcs_KeyDown);
			// 
			// edt_partnm
			// 
			this.edt_partnm.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_partnm.Location = new System.Drawing.Point(124, 43);
			this.edt_partnm.Name = "edt_partnm";
			this.edt_partnm.Size = new System.Drawing.Size(98, 19);
			this.edt_partnm.TabIndex = 26;
			// 
			// edt_bmvqty
			// 
			this.edt_bmvqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_bmvqty.Location = new System.Drawing.Point(111, 63);
			this.edt_bmvqty.Name = "edt_bmvqty";
			this.edt_bmvqty.Size = new System.Drawing.Size(46, 19);
			this.edt_bmvqty.TabIndex = 35;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(0, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 13);
			this.label2.Text = "IN OUT MV";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edt_binqty
			// 
			this.edt_binqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_binqty.Location = new System.Drawing.Point(63, 63);
			this.edt_binqty.Name = "edt_binqty";
			this.edt_binqty.Size = new System.Drawing.Size(45, 19);
			this.edt_binqty.TabIndex = 34;
			// 
			// edt_boutqty
			// 
			this.edt_boutqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_boutqty.Location = new System.Drawing.Point(160, 63);
			this.edt_boutqty.Name = "edt_boutqty";
			this.edt_boutqty.Size = new System.Drawing.Size(46, 19);
			this.edt_boutqty.TabIndex = 37;
			// 
			// edt_lot
			// 
			this.edt_lot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_lot.Location = new System.Drawing.Point(123, 83);
			this.edt_lot.Name = "edt_lot";
			this.edt_lot.Size = new System.Drawing.Size(98, 19);
			this.edt_lot.TabIndex = 38;
			// 
			// edt_sbqty
			// 
			this.edt_sbqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_sbqty.Location = new System.Drawing.Point(160, 103);
			this.edt_sbqty.Name = "edt_sbqty";
			this.edt_sbqty.Size = new System.Drawing.Size(46, 19);
			this.edt_sbqty.TabIndex = 42;
			// 
			// edt_bqty
			// 
			this.edt_bqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_bqty.Location = new System.Drawing.Point(111, 103);
			this.edt_bqty.Name = "edt_bqty";
			this.edt_bqty.Size = new System.Drawing.Size(46, 19);
			this.edt_bqty.TabIndex = 41;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label3.Location = new System.Drawing.Point(-1, 109);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 13);
			this.label3.Text = "SAP/BAR";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edt_sqty
			// 
			this.edt_sqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_sqty.Location = new System.Drawing.Point(63, 103);
			this.edt_sqty.Name = "edt_sqty";
			this.edt_sqty.Size = new System.Drawing.Size(45, 19);
			this.edt_sqty.TabIndex = 40;
			// 
			// edt_srqty
			// 
			this.edt_srqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_srqty.Location = new System.Drawing.Point(160, 123);
			this.edt_srqty.Name = "edt_srqty";
			this.edt_srqty.Size = new System.Drawing.Size(46, 19);
			this.edt_srqty.TabIndex = 47;
			// 
			// edt_rqty
			// 
			this.edt_rqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_rqty.Location = new System.Drawing.Point(111, 123);
			this.edt_rqty.Name = "edt_rqty";
			this.edt_rqty.Size = new System.Drawing.Size(46, 19);
			this.edt_rqty.TabIndex = 46;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label6.Location = new System.Drawing.Point(-1, 129);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(63, 13);
			this.label6.Text = "SAP/조사";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edt_sqty1
			// 
			this.edt_sqty1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_sqty1.Location = new System.Drawing.Point(63, 123);
			this.edt_sqty1.Name = "edt_sqty1";
			this.edt_sqty1.Size = new System.Drawing.Size(45, 19);
			this.edt_sqty1.TabIndex = 45;
			// 
			// edt_si_inqty
			// 
			this.edt_si_inqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_si_inqty.Location = new System.Drawing.Point(160, 143);
			this.edt_si_inqty.Name = "edt_si_inqty";
			this.edt_si_inqty.Size = new System.Drawing.Size(46, 19);
			this.edt_si_inqty.TabIndex = 52;
			// 
			// edt_i_inqty
			// 
			this.edt_i_inqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_i_inqty.Location = new System.Drawing.Point(111, 143);
			this.edt_i_inqty.Name = "edt_i_inqty";
			this.edt_i_inqty.Size = new System.Drawing.Size(46, 19);
			this.edt_i_inqty.TabIndex = 51;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label7.Location = new System.Drawing.Point(-1, 147);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(63, 13);
			this.label7.Text = "IN(창고)";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edt_s_inqty
			// 
			this.edt_s_inqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_s_inqty.Location = new System.Drawing.Point(63, 143);
			this.edt_s_inqty.Name = "edt_s_inqty";
			this.edt_s_inqty.Size = new System.Drawing.Size(45, 19);
			this.edt_s_inqty.TabIndex = 50;
			// 
			// edt_si_mvqty
			// 
			this.edt_si_mvqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_si_mvqty.Location = new System.Drawing.Point(160, 163);
			this.edt_si_mvqty.Name = "edt_si_mvqty";
			this.edt_si_mvqty.Size = new System.Drawing.Size(46, 19);
			this.edt_si_mvqty.TabIndex = 57;
			// 
			// edt_i_mvqty
			// 
			this.edt_i_mvqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_i_mvqty.Location = new System.Drawing.Point(111, 163);
			this.edt_i_mvqty.Name = "edt_i_mvqty";
			this.edt_i_mvqty.Size = new System.Drawing.Size(46, 19);
			this.edt_i_mvqty.TabIndex = 56;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label9.Location = new System.Drawing.Point(-1, 167);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(63, 13);
			this.label9.Text = "MV(라인)";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edt_s_mvqty
			// 
			this.edt_s_mvqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_s_mvqty.Location = new System.Drawing.Point(63, 163);
			this.edt_s_mvqty.Name = "edt_s_mvqty";
			this.edt_s_mvqty.Size = new System.Drawing.Size(45, 19);
			this.edt_s_mvqty.TabIndex = 55;
			// 
			// edt_si_outqty
			// 
			this.edt_si_outqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_si_outqty.Location = new System.Drawing.Point(160, 183);
			this.edt_si_outqty.Name = "edt_si_outqty";
			this.edt_si_outqty.Size = new System.Drawing.Size(46, 19);
			this.edt_si_outqty.TabIndex = 62;
			// 
			// edt_i_outqty
			// 
			this.edt_i_outqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_i_outqty.Location = new System.Drawing.Point(111, 183);
			this.edt_i_outqty.Name = "edt_i_outqty";
			this.edt_i_outqty.Size = new System.Drawing.Size(46, 19);
			this.edt_i_outqty.TabIndex = 61;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label10.Location = new System.Drawing.Point(-1, 185);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(63, 13);
			this.label10.Text = "OUT SAP";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edt_s_outqty
			// 
			this.edt_s_outqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_s_outqty.Location = new System.Drawing.Point(63, 183);
			this.edt_s_outqty.Name = "edt_s_outqty";
			this.edt_s_outqty.Size = new System.Drawing.Size(45, 19);
			this.edt_s_outqty.TabIndex = 60;
			// 
			// edt_si_oqty
			// 
			this.edt_si_oqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_si_oqty.Location = new System.Drawing.Point(160, 203);
			this.edt_si_oqty.Name = "edt_si_oqty";
			this.edt_si_oqty.Size = new System.Drawing.Size(46, 19);
			this.edt_si_oqty.TabIndex = 67;
			// 
			// edt_i_oqty
			// 
			this.edt_i_oqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_i_oqty.Location = new System.Drawing.Point(111, 203);
			this.edt_i_oqty.Name = "edt_i_oqty";
			this.edt_i_oqty.Size = new System.Drawing.Size(46, 19);
			this.edt_i_oqty.TabIndex = 66;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label11.Location = new System.Drawing.Point(-1, 208);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(63, 13);
			this.label11.Text = "외주재고";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edt_s_oqty
			// 
			this.edt_s_oqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_s_oqty.Location = new System.Drawing.Point(63, 203);
			this.edt_s_oqty.Name = "edt_s_oqty";
			this.edt_s_oqty.Size = new System.Drawing.Size(45, 19);
			this.edt_s_oqty.TabIndex = 65;
			// 
			// edt_price
			// 
			this.edt_price.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_price.Location = new System.Drawing.Point(120, 223);
			this.edt_price.Name = "edt_price";
			this.edt_price.Size = new System.Drawing.Size(98, 19);
			this.edt_price.TabIndex = 71;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.label12.Location = new System.Drawing.Point(7, 228);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(55, 13);
			this.label12.Text = "단위/단가";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edt_unit
			// 
			this.edt_unit.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.edt_unit.Location = new System.Drawing.Point(63, 223);
			this.edt_unit.Name = "edt_unit";
			this.edt_unit.Size = new System.Drawing.Size(56, 19);
			this.edt_unit.TabIndex = 70;
			// 
			// btn_In
			// 
			this.btn_In.Image = ((System.Drawing.Image)(resources.GetObject("btn_In.Image")));
			this.btn_In.Location = new System.Drawing.Point(209, 144);
			this.btn_In.Name = "btn_In";
			this.btn_In.Size = new System.Drawing.Size(17, 18);
			this.btn_In.Click += new System.EventHandler(this.btn_In_Click);
			// 
			// btn_mv
			// 
			this.btn_mv.Image = ((System.Drawing.Image)(resources.GetObject("btn_mv.Image")));
			this.btn_mv.Location = new System.Drawing.Point(209, 164);
			this.btn_mv.Name = "btn_mv";
			this.btn_mv.Size = new System.Drawing.Size(17, 18);
			this.btn_mv.Click += new System.EventHandler(this.btn_mv_Click);
			// 
			// btn_sap
			// 
			this.btn_sap.Image = ((System.Drawing.Image)(resources.GetObject("btn_sap.Image")));
			this.btn_sap.Location = new System.Drawing.Point(209, 184);
			this.btn_sap.Name = "btn_sap";
			this.btn_sap.Size = new System.Drawing.Size(17, 18);
			// 
			// btn_out
			// 
			this.btn_out.Image = ((System.Drawing.Image)(resources.GetObject("btn_out.Image")));
			this.btn_out.Location = new System.Drawing.Point(209, 204);
			this.btn_out.Name = "btn_out";
			this.btn_out.Size = new System.Drawing.Size(17, 18);
			// 
			// btnClear
			// 
			this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
			this.btnClear.Location = new System.Drawing.Point(207, 23);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(17, 18);
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// Fact
			// 
			this.Fact.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.Fact.Items.Add("인지");
			this.Fact.Items.Add("제온");
			this.Fact.Location = new System.Drawing.Point(170, 2);
			this.Fact.Name = "Fact";
			this.Fact.Size = new System.Drawing.Size(59, 19);
			this.Fact.TabIndex = 84;
			// 
			// StockReal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(230, 244);
			this.Controls.Add(this.Fact);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btn_out);
			this.Controls.Add(this.btn_sap);
			this.Controls.Add(this.btn_mv);
			this.Controls.Add(this.btn_In);
			this.Controls.Add(this.edt_price);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.edt_unit);
			this.Controls.Add(this.edt_si_oqty);
			this.Controls.Add(this.edt_i_oqty);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.edt_s_oqty);
			this.Controls.Add(this.edt_si_outqty);
			this.Controls.Add(this.edt_i_outqty);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.edt_s_outqty);
			this.Controls.Add(this.edt_si_mvqty);
			this.Controls.Add(this.edt_i_mvqty);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.edt_s_mvqty);
			this.Controls.Add(this.edt_si_inqty);
			this.Controls.Add(this.edt_i_inqty);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.edt_s_inqty);
			this.Controls.Add(this.edt_srqty);
			this.Controls.Add(this.edt_rqty);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.edt_sqty1);
			this.Controls.Add(this.edt_sbqty);
			this.Controls.Add(this.edt_bqty);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.edt_sqty);
			this.Controls.Add(this.edt_lot);
			this.Controls.Add(this.edt_boutqty);
			this.Controls.Add(this.edt_bmvqty);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.edt_binqty);
			this.Controls.Add(this.edt_partnm);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.edt_bcs);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.edt_sloc);
			this.Controls.Add(this.SLoc);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.edt_partcd);
			this.Name = "StockReal";
			this.Text = "RealStock";
			this.Load += new System.EventHandler(this.StockReal_Load);
			this.ResumeLayout(false);

		}
		#endregion 
	}
}
