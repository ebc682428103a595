/*
 * Turns one reply frame from the measuring device into an enm_Serial_Status value and draws one
 * section of the printed result page. fuReceive_Data_Analyze picks a branch by the command letter
 * in byte 1 and starts from the status m_UCOM already holds, so a frame it doesn't recognize
 * leaves that status as it was. Along the way it writes _IsMachineCertification and
 * m_UCOM.gnu_SYS_UnitMode as side effects. Picture_Print_Measure_Prediction_Of_Abdominal_Fat reads
 * sex, VFA, age and BMR values through m_UCOM.GetInterData and picks an axis range from the
 * current VFA. It then plots the current value and up to four projected values, one row per five
 * years of age, joined by lines.
 */
using System;
using System.Drawing;
using CPLI_DEVICE;
using ZENNENIX;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_1_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_1_00 : iDEVICE
    {
        /// <summary>
        /// 전송 값을 분석한다.
        /// </summary>
        /// <param name="byteRecData"></param>
        /// <returns></returns>
        public enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            // The starting point is the shared status, not a reset. A known letter whose sub-byte
            // matches no branch, such as 'B' with byte 2 equal to 0x00, therefore returns exactly
            // what m_UCOM.gn_SYS_SerialStatus held.
            enm_Serial_Status SerialStatus = m_UCOM.gn_SerialStatus;  

            // This guard covers only the empty frame. Any other index past the end of a short
            // frame throws, and the catch below logs it and returns whatever SerialStatus held at
            // that moment.
            if (byteRecData.Length == 0)
            {
                return SerialStatus;
            }

            try
            {
                // Byte 0 is never examined; byte 1 is the command letter. For example, the frame {
                // x, 'C', 0x06 } takes the 'C' branch and returns DoneChange.
                string strData = ((char)byteRecData[1]).ToString();

                //장치 검색 응답
                if (strData.Equals("I"))
                {
                    // An 'I' reply counts as a search reply only when it is strictly longer than
                    // the frame fuGetSerialSendCheck returns. An equal or shorter frame leaves the
                    // status unchanged.
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                    {
                        SerialStatus = enm_Serial_Status.ReplySearch;
                    }
                }
                //장치 기종 확인 응답
                else if (strData.Equals("Q"))
                {
                    // Byte 2 equal to 6 sets the machine certification flag and returns
                    // ReplyInformation. Any other value clears the flag, so the field always
                    // reflects the latest 'Q' reply.
                    if (m_UCOM.CInt(byteRecData[2]) == 6)
                    {
                        _IsMachineCertification = true;
                        SerialStatus = enm_Serial_Status.ReplyInformation;
                    }
                    else
                    {
                        _IsMachineCertification = false;
                        SerialStatus = enm_Serial_Status.ReplyMachineInformation;
                    }
                }
                //검사 메세지
                //0: Hold for setup
                //1: Please enter measurement infomation
                //2: Waiting for measurement ready
                //3: Place the subject's fee on the upper
                //             body battery electrodes and
                //             one foot on the foot electrodes
                //4: Measuring the body composition
                //5: Under measurement
                //6: Measurement complete.
                //             Please remove your feet
                //7: Removing all stored data
                //B: Press start key to turn the power on
                else if (strData.Equals("A"))
                {
                    //기본적인 명령어는 'C'가 응답이나 'A'는 검사중 도착하는 정보이다.
                    SerialStatus = enm_Serial_Status.BeforeExamine;

                    // Byte 2 is read twice: here through a char conversion to feed the switch, and
                    // just below as a raw byte for the 0x41 test.
                    int InformationStatus = m_UCOM.CInt(((char)byteRecData[2]));

                    //0x32 (32h, '2’) : Waiting for measurement ready
                    if (m_UCOM.CInt(byteRecData[2]) == 0x41)
                    {
                        // A raw 0x41 goes straight to DoneWaiting and the switch is skipped.
                        SerialStatus = enm_Serial_Status.DoneWaiting;
                    }
                    else
                    {
                        // A value that no case lists leaves the status at BeforeExamine, which was
                        // set at the start of this branch.
                        switch (InformationStatus)
                        {
                            //0x30 (30h, '0') : Hold for setup
                            case 0x01:
                                SerialStatus = enm_Serial_Status.DoneWaiting;
                                break;

                            //0x31 (31h, '1') : Please enter measurement infomation
                            case 0x02:
                                SerialStatus = enm_Serial_Status.Request;
                                break;

                            //0x33 (33h, '3') : Place the subject's fee on the upper
                            //                                 body battery electrodes and 
                            //                                 one foot on the foot electrodes
                            case 0x03:
                                SerialStatus = enm_Serial_Status.OnMachine;
                                break;

                            //0x34 (34h, '4') : Measuring the body composition
                            case 0x04:
                                SerialStatus = enm_Serial_Status.StartTest;
                                break;

                            //0x35 (35h, '5') : Under measurement
                            case 0x05:
                                SerialStatus = enm_Serial_Status.DoneTest;
                                break;

                            //0x36 (36h, '6') : Measurement complete.
                            //             Please remove your feet
                            case 0x06:
                                // For case 6, byte 6 picks the end state: 1 gives DoneComplete and
                                // anything else gives DoneTrim. A frame shorter than 7 bytes
                                // throws here and is caught with the status still BeforeExamine.
                                if (m_UCOM.CInt(((char)byteRecData[6])) == 1)   //  2012.08.29 실측 체중에 1이 있을경우 이미지 3으로 분기
                                {
                                    SerialStatus = enm_Serial_Status.DoneComplete;
                                }
                                else
                                {
                                    SerialStatus = enm_Serial_Status.DoneTrim;
                                }
                                break;

                            //0x37 (37h, '7') : Removing all stored data
                            case 0x07:
                                SerialStatus = enm_Serial_Status.Delete;
                                break;

                            //0x42 (42h, 'B') : Press start key to turn the power on
                            //-> 시작버튼가 없다.

                        }

                    }

                    // The unit byte at index 7 is read only when the frame has at least 10 bytes;
                    // shorter 'A' frames keep the unit mode they had. The mode is stored on m_UCOM
                    // rather than returned, so it persists beyond this call.
                    if (byteRecData.Length >= 10)
                    {
                        //장치 인치/센치. 0이면 cm. 1이면 inch
                        if (m_UCOM.CInt(((char)byteRecData[7])) == 1)
                        {
                            m_UCOM.gnu_SYS_UnitMode = 1;
                        }
                        else
                        {
                            m_UCOM.gnu_SYS_UnitMode = 0;
                        }
                    }
                }

                //기준입력정보응답(Master & Enhance) 문서상 만 명령어가 있지 실제 도착하지 않아, 부득히 받는 형식으로 처리
                else if (strData.Equals("B"))
                {
                    // 0x06 and 0x15 are the ACK and NAK bytes. Any other value leaves the status
                    // as it came in.
                    if (byteRecData[2] == 0x06)
                    {
                        SerialStatus = enm_Serial_Status.DoneWrite;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        SerialStatus = enm_Serial_Status.ReplyError;
                    }
                }

                //Select KID response
                else if (strData.Equals("E"))
                {
                    //기본적인 명령어는 'C'가 응답이나 'E'는 Kid 선택 시 극단치 분석 된 도착하는 정보.
                    if (byteRecData[2] == 0x06)
                    {
                        // An ACK splits on the shared gbu_kid_data_used flag, so the same frame
                        // yields DataIsUsed or DoneChange depending on state held elsewhere.
                        if (m_UCOM.gbu_kid_data_used)
                        {
                            //키드 데이터가 사용 중 이라면
                            SerialStatus = enm_Serial_Status.DataIsUsed;
                        }
                        else
                        {
                            //키드 데이터 사용이 아니라면
                            SerialStatus = enm_Serial_Status.DoneChange;
                        }
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        SerialStatus = enm_Serial_Status.ReplyError;
                    }
                }

                //키드정보변경응답
                else if (strData.Equals("C"))
                {
                    //0x06 (06h, Acknowledge ) : no input data error, no memory full
                    //0x15 (15h, NAK) : input data error or memory full, can not change selected ID

                    if (byteRecData[2] == 0x06)   //  2012.07.12 소스코드 정리
                    {
                        // 'C' follows the same ACK/NAK rule as 'B', except that an ACK means
                        // DoneChange.
                        SerialStatus = enm_Serial_Status.DoneChange;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        SerialStatus = enm_Serial_Status.ReplyError;
                    }
                }
                //프린팅
                else if (strData.Equals("P"))
                {
                    //장치 프린터 결과 ACK : No input data error, printing is started
                    if (byteRecData[2] == 0x06)
                    {
                        // An ACK changes the status only when the incoming status is one of the
                        // two print reply states, and both of them map to DonePrintImage. An ACK
                        // in any other state, or a NAK, changes nothing.
                        if (SerialStatus == enm_Serial_Status.ReplyPrintPreviewImage)
                            SerialStatus = enm_Serial_Status.DonePrintImage;
                        else if (SerialStatus == enm_Serial_Status.ReplyPrintImage)
                            SerialStatus = enm_Serial_Status.DonePrintImage;
                    }
                }
                //명령어 에러
                else if (strData.Equals("M"))
                {
                    // For 'M', byte 2 'W' gives ReplayNSearch and 'E' gives DoneTrim. For any
                    // other byte 2, a frame over 200 bytes opens a modal error box and the status
                    // is left unchanged.
                    if (((char)byteRecData[2]).ToString().Equals("W"))
                    {
                        SerialStatus = enm_Serial_Status.ReplayNSearch;
                    }
                    else if (((char)byteRecData[2]).ToString().Equals("E"))
                    {
                        SerialStatus = enm_Serial_Status.DoneTrim;
                    }
                    else if (byteRecData.Length > 200)
                    {
                        //장비 타입 다를경우, 200byte 가 넘어오는데....
                        System.Windows.Forms.MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "difference_machine_name").Replace("|", System.Environment.NewLine), "CONTACT", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception err)
            {
                // The exception is logged under this method's name and not rethrown, so callers
                // always get a status back.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", err);
            }

            return SerialStatus;
        }

        //리포트 출력
        private void Picture_Print_Measure_Prediction_Of_Abdominal_Fat(Graphics drawGraph, Font drawFont, Brush drawBrush)    //  2012.06.15 이미지 그리기 소스 최적화   //  2012.07.27 복부 비만 소스 오타 제거
        {
            // These are three text slots, drawn centred at x 84, 100 and 115. Each stays empty
            // when the chosen range doesn't set it; for example, the first range fills only the
            // Down slot.
            string strPrintResult = string.Empty;
            string strPrintResultDown = string.Empty;
            string strPrintResultUp = string.Empty;
            int intAge = 0;
            float sngVFA = 0;

            string strSex = string.Empty;

            // Six breakpoints per sex. The range tests below use an open lower bound and a closed
            // upper bound, so a value exactly equal to a breakpoint falls in the lower range.
            float[] sngVFAStand = new float[6];

            // This thin pen draws the two fixed vertical guides at x 89.3 and 109.5, spanning y
            // 190 to 221, and later the lines joining the plotted dots.
            Pen pen = new Pen(drawBrush, 0.01F);
            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(89.3F, 190.0F), new PointF(89.3F, 221.0F));
            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(109.5F, 190.0F), new PointF(109.5F, 221.0F));

            //성별 1:남, 2:여
            strSex = m_UCOM.GetInterData("sex");

            // CSng and CInt convert the stored strings. The values feed both the range choice and
            // the labels drawn later.
            sngVFA = m_UCOM.CSng(m_UCOM.GetInterData("vfa"));
            intAge = m_UCOM.CInt(m_UCOM.GetInterData("age"));

            // Only "1" selects the first table; any other sex value, including an empty one,
            // selects the second.
            if (strSex.Equals("1"))
            {
                sngVFAStand[0] = 0;  //양호 시작
                sngVFAStand[1] = 20;  //양호 끝
                sngVFAStand[2] = 49.7F;  //평균끝
                sngVFAStand[3] = 75.6F;  //위험 끝
                sngVFAStand[4] = 100;  //고위험 끝
                sngVFAStand[5] = 202.4F;  //고위험 끝
            }
            else
            {
                sngVFAStand[0] = 0;  //양호 시작
                sngVFAStand[1] = 19.8F;  //양호 끝
                sngVFAStand[2] = 39.8F;  //평균끝
                sngVFAStand[3] = 60.5F;  //위험 끝
                sngVFAStand[4] = 80;  //고위험 끝
                sngVFAStand[5] = 161.9F;  //고위험 끝
            }

            float sngXPoint, sngIconPoint;
            int intAgePos;
            float sngTopPoint = 0.0F;
            float sngCenterPoint = 0.0F;
            float sngBottomPoint = 0.0F;
            float sngLowPoint = 0.0F;
            float sngGraphMargin = 0.0F;

            // Worked example: male, VFA 60. The test 49.7 < 60 <= 75.6 selects the third branch,
            // so margin = 20, bottom = 49.7, low = 100 and top = 202.4. A VFA of 0 or below
            // matches no branch, which leaves all four points at zero and all three texts empty.
            if (sngVFA > sngVFAStand[0] && sngVFA <= sngVFAStand[1])
            {
                // 양호
                if (strSex.Equals("1"))
                {
                    sngGraphMargin = 1.0F;
                    sngBottomPoint = 5;
                    sngLowPoint = 20;
                    sngTopPoint = 75.6F;
                }
                else
                {
                    sngGraphMargin = 1.0F;
                    sngBottomPoint = 5;
                    sngLowPoint = 19.8F;
                    sngTopPoint = 60.5F;
                }

                // Every localized text has its '|' characters replaced with line breaks before
                // drawing.
                strPrintResultDown = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFirst").Replace("|", Environment.NewLine);
            }
            else if (sngVFA > sngVFAStand[1] && sngVFA <= sngVFAStand[2])
            {
                // 보통
                if (strSex.Equals("1"))
                {
                    // Each range sets its axis points higher than the table breakpoints it was
                    // chosen by, so the plotted scale is wider than the range itself.
                    sngGraphMargin = 5.0F;
                    sngBottomPoint = 20;
                    sngLowPoint = 49.7F;
                    sngTopPoint = 100;
                }
                else
                {
                    sngGraphMargin = 5.0F;
                    sngBottomPoint = 19.8F;
                    sngLowPoint = 39.8F;
                    sngTopPoint = 80;
                }

                strPrintResultUp = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSecondOne").Replace("|", Environment.NewLine);
                strPrintResultDown = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSecondTwo").Replace("|", Environment.NewLine);
            }
            else if (sngVFA > sngVFAStand[2] && sngVFA <= sngVFAStand[3])
            {
                // 경도비만
                if (strSex.Equals("1"))
                {
                    sngGraphMargin = 20.0F;
                    sngBottomPoint = 49.7F;
                    sngLowPoint = 100;
                    sngTopPoint = 202.4F;
                }
                else
                {
                    sngGraphMargin = 19.8F;
                    sngBottomPoint = 39.8F;
                    sngLowPoint = 80;
                    sngTopPoint = 161.9F;
                }

                // From this range up, all three text slots are filled.
                strPrintResult = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdOne").Replace("|", Environment.NewLine);
                strPrintResultUp = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdTwo").Replace("|", Environment.NewLine);
                strPrintResultDown = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdThree").Replace("|", Environment.NewLine);
            }
            else if (sngVFA > sngVFAStand[3] && sngVFA <= sngVFAStand[4])
            {
                // 중도비만I
                if (strSex.Equals("1"))
                {
                    sngGraphMargin = 49.7F;
                    sngBottomPoint = 75.6F;
                    sngLowPoint = 100;
                    sngTopPoint = 202.4F;
                }
                else
                {
                    sngGraphMargin = 39.8F;
                    sngBottomPoint = 60.5F;
                    sngLowPoint = 80;
                    sngTopPoint = 161.9F;
                }

                strPrintResult = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthOne").Replace("|", Environment.NewLine);
                strPrintResultUp = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthTwo").Replace("|", Environment.NewLine);
                strPrintResultDown = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthThree").Replace("|", Environment.NewLine);
            }
            else if (sngVFA > sngVFAStand[4] && sngVFA <= sngVFAStand[5])
            {
                // 중도비만II
                if (strSex.Equals("1"))
                {
                    // The top value here, 377 or 301, lies beyond the breakpoint table and exists
                    // only as an axis end.
                    sngGraphMargin = 75.6F;
                    sngBottomPoint = 100;
                    sngLowPoint = 202.4F;
                    sngTopPoint = 377;
                }
                else
                {
                    sngGraphMargin = 60.5F;
                    sngBottomPoint = 80;
                    sngLowPoint = 161.9F;
                    sngTopPoint = 301;
                }

                strPrintResult = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthOne").Replace("|", Environment.NewLine);
                strPrintResultUp = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthTwo").Replace("|", Environment.NewLine);
                strPrintResultDown = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthThree").Replace("|", Environment.NewLine);
            }
            else if (sngVFA > sngVFAStand[5])
            {
                // 고도비만
                if (strSex.Equals("1"))
                {
                    // The highest range sets no Down text, so the right slot stays empty.
                    sngGraphMargin = 100;
                    sngBottomPoint = 202.4F;
                    sngLowPoint = 377;
                    sngTopPoint = 629;
                }
                else
                {
                    sngGraphMargin = 80;
                    sngBottomPoint = 161.9F;
                    sngLowPoint = 301;
                    sngTopPoint = 521;
                }

                strPrintResult = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSixthOne").Replace("|", Environment.NewLine);
                strPrintResultUp = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSixthTwo").Replace("|", Environment.NewLine);
            }


            // The centre is the midpoint of bottom and low. For the male third range, (49.7 + 100)
            // / 2 = 74.85.
            sngCenterPoint = (float)((sngBottomPoint + sngLowPoint) / 2.0);

            //결과 비교표 x축 재조정
            drawFont = new Font(m_UCOM.gs_FontName, 7);                          //폰트 7 로 강제조정 :: 결과 비교표 x축 폰트 강제조정

            //기준값 표시(x축)
            if (sngBottomPoint != 0)
            {
                // The bottom label is skipped only when no range matched, since every branch sets
                // a non-zero bottom.
                m_UCOM.fuDrawTxtData(drawGraph, new PointF(87F, 221.7F), drawFont, (SolidBrush)drawBrush, sngBottomPoint.ToString(), enm_Align.Left, enm_Align.Charactor);
            }

            // The caller's font is replaced before any text is drawn, so everything in this
            // section uses gs_FontName at size 7.
            drawFont = new Font(m_UCOM.gs_FontName, 7);                          //폰트 7 로 강제조정 :: 결과 비교표 x축 폰트 강제조정

            // The low label is hidden once it reaches 301. This drops it for both sixth ranges
            // (377 and 301), while the male fifth range still shows 202.4.
            if (sngLowPoint != 0 && sngLowPoint < 301)
            {
                m_UCOM.fuDrawTxtData(drawGraph, new PointF(105.2F, 221.7F), drawFont, (SolidBrush)drawBrush, sngLowPoint.ToString(), enm_Align.Left, enm_Align.Charactor);
            }

            drawFont = new Font(m_UCOM.gs_FontName, 7);           //폰트 7 로 강제조정 :: 설명2

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(84F, 191.5F), drawFont, (SolidBrush)drawBrush, strPrintResult, enm_Align.Center, enm_Align.Charactor);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(100F, 191.5F), drawFont, (SolidBrush)drawBrush, strPrintResultUp, enm_Align.Center, enm_Align.Charactor);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(115F, 191.5F), drawFont, (SolidBrush)drawBrush, strPrintResultDown, enm_Align.Center, enm_Align.Charactor);

            // GetGraphWidth receives the value as a string, the five range points, zero, and the
            // min/low/std/top/max limits from typeGRAPH_VFA_PRECICTION_Info; CSng converts its
            // result into the dot's x position.
            sngXPoint = m_UCOM.CSng(m_UCOM.GetGraphWidth(sngVFA.ToString(), sngGraphMargin, sngBottomPoint, sngCenterPoint, sngLowPoint, sngTopPoint, 0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));

            SizeF sizeDotGraph = new SizeF(1.2F, 1.2F);

            // This is the current row. The dot sits at y 220.5, the value label 6 units to its
            // left and 1 unit higher, the age at x 74 and the BMR at x 120.
            m_UCOM.fuDrawPoint(drawGraph, (Brush)((SolidBrush)drawBrush), sizeDotGraph, new PointF(sngXPoint, 220.5F), true);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(sngXPoint - 6, 219.5F), drawFont, (SolidBrush)drawBrush, sngVFA.ToString(), enm_Align.Left, enm_Align.Charactor);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74, 218.8F), drawFont, (SolidBrush)drawBrush, intAge.ToString(), enm_Align.Left, enm_Align.Charactor);
        
            //결과표 2010 업!
            int bmr = m_UCOM.CInt(m_UCOM.GetInterData("bmr"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(120, 218.8F), drawFont, (SolidBrush)drawBrush, bmr.ToString(), enm_Align.Left, enm_Align.Charactor);

            // This keeps the x of the dot just drawn, plus 0.5, so the next row can draw its
            // joining line from it.
            sngIconPoint = sngXPoint + 0.5F; //말풍선 시작위치

            // Each further row is labelled with the age plus 5 and stops once the age passes 99.
            // For example, age 88 draws rows labelled 93 and 98, then stops at 103.
            intAge  += 5;

            if (intAge > 99)
                return;

            #region SSP-950 --> X-SCAN 개선버전
            // Each projected row sits 5 units above the previous one: dots at 215.5, 210.5, 205.5
            // and 200.5, with text rows at 213.8, 208.8, 203.8 and 198.8.
            intAgePos = 0;
            // The variable holds the projected VFA value read from vfa_05_year, not an age.
            intAgePos = m_UCOM.CInt(m_UCOM.GetInterData("vfa_05_year"));
            // The range points chosen from the current VFA are reused here, so every projected
            // value is placed on the current value's scale.
            sngXPoint = m_UCOM.CSng(m_UCOM.GetGraphWidth(intAgePos.ToString(), sngGraphMargin, sngBottomPoint, sngCenterPoint, sngLowPoint, sngTopPoint, 0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));

            m_UCOM.fuDrawPoint(drawGraph, (Brush)((SolidBrush)drawBrush), sizeDotGraph, new PointF(sngXPoint, 215.5F), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(sngXPoint - 6, 214.5F), drawFont, (SolidBrush)drawBrush, intAgePos.ToString(), enm_Align.Left, enm_Align.Charactor);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74, 213.8F), drawFont, (SolidBrush)drawBrush, intAge.ToString(), enm_Align.Left, enm_Align.Charactor);

            //결과표 2010 업!
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("bmr_05_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(120, 213.8F), drawFont, (SolidBrush)drawBrush, bmr.ToString(), enm_Align.Left, enm_Align.Charactor);

            // This joins the previous dot at y 221 to the new one at y 216, using the same offset
            // of 0.5 on both ends.
            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(sngIconPoint, 221.0F), new PointF(sngXPoint + 0.5F, 216.0F));

            // This carries the new dot's x forward as the start of the next joining line.
            sngIconPoint = sngXPoint + 0.5F;

            intAge += 5;

            // An early return here leaves the rows already drawn as they are; nothing further is
            // drawn.
            if (intAge > 99)
            {
                return;
            }

            intAgePos = 0;
            // The 10-year row repeats the 5-year pattern with its own keys, vfa_10_year and
            // bmr_10_year.
            intAgePos = m_UCOM.CInt(m_UCOM.GetInterData("vfa_10_year"));
            sngXPoint = m_UCOM.CSng(m_UCOM.GetGraphWidth(intAgePos.ToString(), sngGraphMargin, sngBottomPoint, sngCenterPoint, sngLowPoint, sngTopPoint, 0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));

            m_UCOM.fuDrawPoint(drawGraph, (Brush)((SolidBrush)drawBrush), sizeDotGraph, new PointF(sngXPoint, 210.5F), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(sngXPoint - 6, 209.5F), drawFont, (SolidBrush)drawBrush, intAgePos.ToString(), enm_Align.Left, enm_Align.Charactor);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74, 208.8F), drawFont, (SolidBrush)drawBrush, intAge.ToString(), enm_Align.Left, enm_Align.Charactor);

            //결과표 2010 업!
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("bmr_10_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(120, 208.8F), drawFont, (SolidBrush)drawBrush, bmr.ToString(), enm_Align.Left, enm_Align.Charactor);

            // This joins the 5-year dot to the 10-year dot, from y 216 to y 211.
            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(sngIconPoint, 216.0F), new PointF(sngXPoint + 0.5F, 211.0F));

            sngIconPoint = sngXPoint + 0.5F;
            
            intAge += 5;

            if (intAge > 99)
            {
                return;
            }

            intAgePos = 0;
            // The 15-year row reads vfa_15_year and bmr_15_year and is placed at the next 5-unit
            // step up.
            intAgePos = m_UCOM.CInt(m_UCOM.GetInterData("vfa_15_year"));   //  2012.01.20 20년전 -> 15년전 로 데이터 셋 이름 변경과 합침!
            sngXPoint = m_UCOM.CSng(m_UCOM.GetGraphWidth(intAgePos.ToString(), sngGraphMargin, sngBottomPoint, sngCenterPoint, sngLowPoint, sngTopPoint, 0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));

            m_UCOM.fuDrawPoint(drawGraph, (Brush)((SolidBrush)drawBrush), sizeDotGraph, new PointF(sngXPoint, 205.5F), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(sngXPoint - 6, 204.5F), drawFont, (SolidBrush)drawBrush, intAgePos.ToString(), enm_Align.Left, enm_Align.Charactor);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74, 203.8F), drawFont, (SolidBrush)drawBrush, intAge.ToString(), enm_Align.Left, enm_Align.Charactor);

            //결과표 2010 업!
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("bmr_15_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(120, 203.8F), drawFont, (SolidBrush)drawBrush, bmr.ToString(), enm_Align.Left, enm_Align.Charactor);

            // This joins the 10-year dot to the 15-year dot, from y 211 to y 206.
            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(sngIconPoint, 211.0F), new PointF(sngXPoint + 0.5F, 206.0F));

            sngIconPoint = sngXPoint + 0.5F;

            intAge += 5;

            if (intAge > 99)
            {
                return;
            }

            intAgePos = 0;
            // The 20-year row is the last one; after it nothing is drawn, even if the age is still
            // under 99.
            intAgePos = m_UCOM.CInt(m_UCOM.GetInterData("vfa_20_year"));   //  2012.01.20 30년전 -> 20년전 로 데이터 셋 이름 변경과 합침!
            sngXPoint = m_UCOM.CSng(m_UCOM.GetGraphWidth(intAgePos.ToString(), sngGraphMargin, sngBottomPoint, sngCenterPoint, sngLowPoint, sngTopPoint, 0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));

            m_UCOM.fuDrawPoint(drawGraph, (Brush)((SolidBrush)drawBrush), sizeDotGraph, new PointF(sngXPoint, 200.5F), true);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(sngXPoint - 6, 199.5F), drawFont, (SolidBrush)drawBrush, intAgePos.ToString(), enm_Align.Left, enm_Align.Charactor);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74, 198.8F), drawFont, (SolidBrush)drawBrush, intAge.ToString(), enm_Align.Left, enm_Align.Charactor);

            //결과표 2010 업!
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("bmr_20_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(120, 198.8F), drawFont, (SolidBrush)drawBrush, bmr.ToString(), enm_Align.Left, enm_Align.Charactor);

            // This final line joins the 15-year dot to the 20-year dot, from y 206 to y 201.
            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(sngIconPoint, 206.0F), new PointF(sngXPoint + 0.5F, 201.0F));
            #endregion
        }
    }
}
