#region 화일 설명 ==================================================================
//------------------------------------------------
// 파 일 명 : TALVITEC.cs
// 설    명 : Unit Common 함수
//------------------------------------------------
#endregion
#region using ====================================================================
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZENNENIX;
using PRIRENOR;
using CPLI_SECTION;
using CPLI_DEVICE;
#endregion
#region TALVITEC : uUCOM ======================================================
namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
		/// <summary>
		/// Splits sQrData into comma-separated fields by position. It walks the characters once and
		/// writes a comma in front of each character whose index equals a running total of the
		/// width table built below, copying every other character unchanged. For "ABCDEFGHIJKLMN"
		/// the first two widths, 2 and 10, give targets 2 and 12, so the result is
		/// "AB,CDEFGHIJKL,MN". A null sQrData throws at ToCharArray, and an empty one returns an
		/// empty string. The content of the input is never inspected, so data in a different layout
		/// still gets commas at the same indexes.
		/// </summary>
		public string GetQrCodeDataAddComma_BCA_160222(string sQrData)
		{
			// The output builds up here: each input character is appended once, plus one comma for
			// each target index reached.
			string sBuf = string.Empty;

			char[] cQrData;		// 와이드 문자열 에러 수정(150423) for BCA1000DF
			// Each entry is a field width, not an absolute index, so a comma position is the sum
			// of all widths up to and including that entry. The code below writes 277 widths into
			// 386 slots. The remaining slots stay 0, and that decides how the loop below stops
			// adding commas.
			int[] lnChkPosi = new int[386];
			int i, lnPosiChk;

			// Write cursor for the table. The order of the assignments below is the field order,
			// so inserting or removing a line shifts every later comma position by that entry's
			// width.
			int nChkPosiBuf = 0;
			// The first width is also the first comma index, because the running total starts from
			// this value rather than from 0.
			lnChkPosi[nChkPosiBuf++] = 2; //인쇄 최초 고정 캐릭터 "@M"
			lnChkPosi[nChkPosiBuf++] = 10;
			// This width is CNU_MATRIX_X_CNT, so every comma after this one moves when that value
			// changes. If it were 0, the next target would equal the index just passed, and no
			// further commas would be written.
			lnChkPosi[nChkPosiBuf++] = CNU_MATRIX_X_CNT;
			lnChkPosi[nChkPosiBuf++] = 1; //시리얼번호  
			lnChkPosi[nChkPosiBuf++] = 1; //시리얼번호 스타트
			lnChkPosi[nChkPosiBuf++] = 3; //ESC
			lnChkPosi[nChkPosiBuf++] = 4; //Barcode
			lnChkPosi[nChkPosiBuf++] = 4; //Barcode
			lnChkPosi[nChkPosiBuf++] = 4; //Barcode
			lnChkPosi[nChkPosiBuf++] = 4; //Barcode
			lnChkPosi[nChkPosiBuf++] = 4; //Barcode
			lnChkPosi[nChkPosiBuf++] = 4; //Barcode
			lnChkPosi[nChkPosiBuf++] = 4; //Barcode
			lnChkPosi[nChkPosiBuf++] = 5; //경계선(| QR시작)
			lnChkPosi[nChkPosiBuf++] = 3; //ESC
			lnChkPosi[nChkPosiBuf++] = 3; //특수
			lnChkPosi[nChkPosiBuf++] = 3; //특수
			lnChkPosi[nChkPosiBuf++] = 3; //특수
			lnChkPosi[nChkPosiBuf++] = 3; //특수
			lnChkPosi[nChkPosiBuf++] = 4; //헤더
			lnChkPosi[nChkPosiBuf++] = 4; //헤더
			lnChkPosi[nChkPosiBuf++] = 4; //헤더
			lnChkPosi[nChkPosiBuf++] = 4; //헤더
			lnChkPosi[nChkPosiBuf++] = 4; //헤더
			lnChkPosi[nChkPosiBuf++] = 4; //헤더
			lnChkPosi[nChkPosiBuf++] = 5; //신청일자
			lnChkPosi[nChkPosiBuf++] = 4; //신청일자
			lnChkPosi[nChkPosiBuf++] = 4; //신청일자
			lnChkPosi[nChkPosiBuf++] = 4; //신청일자
			lnChkPosi[nChkPosiBuf++] = 4; //신청일자
			lnChkPosi[nChkPosiBuf++] = 5; //시리얼번호
			lnChkPosi[nChkPosiBuf++] = 5; //시리얼번호
			lnChkPosi[nChkPosiBuf++] = 4; //시리얼번호
			lnChkPosi[nChkPosiBuf++] = 4; //카드종류
			lnChkPosi[nChkPosiBuf++] = 4; //접수처
			lnChkPosi[nChkPosiBuf++] = 5; //경계선(|)
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 2; // 2
			lnChkPosi[nChkPosiBuf++] = 2; // 2
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 1; // 1
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 1; // 1
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 2; // 2
			lnChkPosi[nChkPosiBuf++] = 1; // 1
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 1; // 1
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 1; // 1
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 1; // 1
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 6; // 6
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 5; //SA	//문맥 오류 수정(150609)
			lnChkPosi[nChkPosiBuf++] = 9; //SA
			lnChkPosi[nChkPosiBuf++] = 3; //ESC
			lnChkPosi[nChkPosiBuf++] = 1;
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 3; // 3
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 5; // 5
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 4; // 4
			lnChkPosi[nChkPosiBuf++] = 1; // 1
			lnChkPosi[nChkPosiBuf++] = 1; // 1
			lnChkPosi[nChkPosiBuf++] = 1; // 1

			// Indexes run over UTF-16 code units, so a character outside the Basic Multilingual
			// Plane takes two positions against the widths.
			cQrData = sQrData.ToCharArray();
			i = 0;
			// The first target is the first width itself: with width 2, the comma lands before
			// index 2, after two characters.
			lnPosiChk = lnChkPosi[i];
			for (int j = 0; j < cQrData.Length; j++)
			{
				// Targets only grow and j advances by one, so each target can match at most once.
				// If a target is at or past the input length, the loop ends first and the
				// remaining fields are not split.
				if (j == lnPosiChk)
				{
					// The comma goes before the current character, so the character at the target
					// index opens the new field.
					sBuf += ("," + cQrData[j]);
					// The pre-increment moves to the next width before the bounds check, so the
					// last slot of the array can still serve as a width.
					if (++i >= lnChkPosi.Length)
					{
						// Once the table is exhausted, the target moves to index 10000 so that
						// shorter inputs get no more commas. With this table, the zero widths
						// after the 277th entry stop matching before this point, because a zero
						// width leaves the target on the index already passed.
						lnPosiChk = 10000;
					}
					else
					{
						// The next target is the current one plus the next width. After 2, the
						// table gives 10, so the next comma goes before index 12, and after that
						// before index 12 plus CNU_MATRIX_X_CNT.
						lnPosiChk += lnChkPosi[i];
					}
				}
				else
				{
					// Characters that are not at a target are copied as they are, so the output is
					// the input with one extra character for each matched target.
					sBuf += cQrData[j];
				}
			}

			// If the input is shorter than the first width, no comma is added and the input comes
			// back unchanged.
			return sBuf;
		}
		/*------------------------------------------------------------------
                 Name            : GetQrCodeDataAddComma_BCA_160518
                 Title  	     : 카드발급신청서를 위한 QR 코드 INFLOW 데이터 구성함수												  
———————————————————————————————————
Used in :  BCA1000DF
———————————————————————————————————

─────────────────────────────────
Parameters  <I/O>   <Description>
───────────── ─── ───────────────
sQrData       <I>   QR 원본 데이터

───────────────────────────────
RETURN TYPE : string
───────────────────────────────
*/
		public string GetQrCodeDataAddComma_BCA_160518(string sQrData)
		{
			// The splitting rule is the same as in GetQrCodeDataAddComma_BCA_160222 above. Only
			// the width table differs, and the loop that applies it has the same steps.
			string sBuf = string.Empty;

			char[] cQrData;
			// The code below writes 143 widths into 145 slots, leaving two zero slots at the end.
			// As in the other table, a zero width ends comma insertion.
			int[] lnChkPosi = new int[145];
			// Here i is first the table write cursor and is then reset to 0 to become the read
			// cursor. Without that reset, the loop would start reading past the written widths.
			int i = 0, lnPosiChk;

			// This first width is again the first comma index, so the output always breaks after
			// the first two characters when the input is long enough.
			lnChkPosi[i++] = 2; //인쇄 최초 고정 캐릭터 "@M"	
			lnChkPosi[i++] = 6; //하트비트				//문맥 오류 수정(150609)
			// The running totals so far are 2 and 8, and this width makes 18, so the first three
			// commas go before indexes 2, 8 and 18.
			lnChkPosi[i++] = 10;
			// This width is CNU_MATRIX_X_CNT, so every later comma position in this layout depends
			// on that value, just as in the other table.
			lnChkPosi[i++] = CNU_MATRIX_X_CNT;
			lnChkPosi[i++] = 1; //시리얼번호  
			lnChkPosi[i++] = 3; //ESC
			lnChkPosi[i++] = 4; //Barcode			//문맥 오류 수정(150609)
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			lnChkPosi[i++] = 4; //Barcode
			// From here the repeated width changes from 4 to 3. A wrong count of lines in either
			// run shifts every later field boundary.
			lnChkPosi[i++] = 3; //Barcode2			//문맥 오류 수정(150609)
			lnChkPosi[i++] = 3; //Barcode2
			lnChkPosi[i++] = 3; //Barcode2
			lnChkPosi[i++] = 3; //Barcode2
			lnChkPosi[i++] = 3; //Barcode2
			lnChkPosi[i++] = 3; //Barcode2
			lnChkPosi[i++] = 3; //Barcode2
			lnChkPosi[i++] = 3; //Barcode2
			lnChkPosi[i++] = 3; //Barcode2
			lnChkPosi[i++] = 3; //Barcode2
			// A width of 1 puts two commas only one character apart, so single-character fields
			// come out on their own.
			lnChkPosi[i++] = 1; //QR 경계선(|)			//문맥 오류 수정(150609)
			lnChkPosi[i++] = 2; //인쇄 최초 고정 캐릭터 "@M"	
			lnChkPosi[i++] = 3; //ESC QR
			lnChkPosi[i++] = 3; //특수
			lnChkPosi[i++] = 3; //특수
			lnChkPosi[i++] = 3; //특수
			lnChkPosi[i++] = 3; //특수
			lnChkPosi[i++] = 4; //헤더
			lnChkPosi[i++] = 4; //헤더
			lnChkPosi[i++] = 4; //헤더
			lnChkPosi[i++] = 4; //헤더
			lnChkPosi[i++] = 4; //헤더
			lnChkPosi[i++] = 3; //유형코드			//문맥 오류 수정(150609)
			lnChkPosi[i++] = 3; //유형코드
			lnChkPosi[i++] = 3; //유형코드
			lnChkPosi[i++] = 3; //유형코드
			lnChkPosi[i++] = 4; //신청일자
			lnChkPosi[i++] = 2; //작업자코드
			lnChkPosi[i++] = 2; //작업자코드
			lnChkPosi[i++] = 3; //시리얼번호
			lnChkPosi[i++] = 4; //주소
			lnChkPosi[i++] = 4; //주소
			lnChkPosi[i++] = 1; //통과여부			//문맥 오류 수정(150609)
			lnChkPosi[i++] = 4; //시간
			lnChkPosi[i++] = 5; //테스트
			lnChkPosi[i++] = 5; //테스트
			lnChkPosi[i++] = 5; //테스트
			lnChkPosi[i++] = 5; //테스트
			lnChkPosi[i++] = 5; //테스트
			lnChkPosi[i++] = 1; //블록 분할(@A)
			lnChkPosi[i++] = 3; //@미사용
			lnChkPosi[i++] = 5; //A
			lnChkPosi[i++] = 5; //A
			lnChkPosi[i++] = 4; //레이블 처리
			lnChkPosi[i++] = 4; //		 	 //문맥 오류 수정(150609)
			lnChkPosi[i++] = 4;
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 4; //4
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 6; //6
			// The width-1 entries marked as separators isolate a single character between two
			// commas in the output.
			lnChkPosi[i++] = 1; //"|"
			lnChkPosi[i++] = 1; //1
			lnChkPosi[i++] = 1; //1
			lnChkPosi[i++] = 5; //5
			lnChkPosi[i++] = 5; //5
			lnChkPosi[i++] = 1; //"|"
			lnChkPosi[i++] = 3; //3	   //문맥 오류 수정(150609)
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 5; //5
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			lnChkPosi[i++] = 3; //3
			// This is the widest field in this table. Its total still depends on every earlier
			// width, including CNU_MATRIX_X_CNT.
			lnChkPosi[i++] = 9; //9
			lnChkPosi[i++] = 1; //"|"
			lnChkPosi[i++] = 1; //}
			lnChkPosi[i++] = 1; //인쇄데이터 종료
			// This is the last written width. The two unwritten slots after it are 0, so no comma
			// follows the character this entry points to.
			lnChkPosi[i++] = 1; //인쇄 종료 (인쇄 트리거) //문맥 오류 수정(150609)

			// As in the other method, indexes count UTF-16 code units, not displayed characters.
			cQrData = sQrData.ToCharArray();
			i = 0;
			// The first target is 2, taken straight from the first width.
			lnPosiChk = lnChkPosi[i];
			for (int j = 0; j < cQrData.Length; j++)
			{
				// The index is compared with the running target. Once the target falls behind j,
				// no later character can match.
				if (j == lnPosiChk)
				{
					sBuf += ("," + cQrData[j]);
					// Reaching this branch needs all 145 slots to be consumed as matches. The zero
					// slots at the end stop matching before that.
					if (++i >= lnChkPosi.Length)
					{
						lnPosiChk = 10000;
					}
					else
					{
						// For this table, the next target after 2 is 8 and then 18, following the
						// running sum.
						lnPosiChk += lnChkPosi[i];
					}
				}
				else
				{
					// Characters that are not at a target are appended unchanged, so the output
					// length is the input length plus the number of commas written.
					sBuf += cQrData[j];
				}
			}

			// If the input ends before a target, the fields from there on stay joined in the
			// returned text.
			return sBuf;
		}
	}
}
#endregion
