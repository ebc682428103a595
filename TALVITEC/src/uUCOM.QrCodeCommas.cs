/*
 * Two methods turn a raw QR-code string into comma-separated fields by inserting a comma before
 * each character whose index matches a running target position. Each method builds its own table:
 * the first entry is the absolute index of the first comma, and each later entry is the width of
 * the next field, which is added to the previous target. The string is copied one character at a
 * time, and a comma goes in front of a character only when its index matches the current target.
 * Both methods share no state beyond the class constants they read, so they can be called in any
 * order.
 */
namespace TALVITEC
{
    /// <summary>
    /// 建立 uUCOM 的摘要描述。
    /// </summary>
    public sealed partial class uUCOM : ZENNENIX.uCOM
    {
        /// <summary>
        /// 按照 Working Place的QR-Code的定義格式添加逗號
        /// </summary>
        /// <param name="sQrData"></param>
        /// <returns></returns>
        public string GetQrCodeDataAddComma_BPM(string sQrData)
        {
            // The result is built up one character at a time. An empty input returns an empty
            // string, and a null input throws when ToCharArray is called on it.
            string sAddedCommaData = string.Empty;
            char[] cstringLength;
            // The table order matters: entry 0 is an absolute index, and every later entry is a
            // field width added to the running target. Inserting or removing an entry shifts every
            // comma after it.
            int[] naddCommaIndex = new int[26];
            int nStringBlock; //string 的切割index
            int nAddCommaIndex; //string 切割的位置
            int nArrayNumber = 0;

            //為每個index賦值
            naddCommaIndex[nArrayNumber++] = 3;
            // The second field's width comes from the class constant cintMEASURE_LBM_PART_ARM, so
            // changing that constant moves every later comma in this format.
            naddCommaIndex[nArrayNumber++] = cintMEASURE_LBM_PART_ARM;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 2;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 2;
            naddCommaIndex[nArrayNumber++] = 2;
            // This entry makes a single field 360 characters long, and the same width appears
            // again near the end of the table.
            naddCommaIndex[nArrayNumber++] = 360;
            naddCommaIndex[nArrayNumber++] = 2;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 2;
            naddCommaIndex[nArrayNumber++] = 2;
            naddCommaIndex[nArrayNumber++] = 360;
            // This is the last field width, after which the table is exhausted.
            naddCommaIndex[nArrayNumber++] = 1;

            //分段添加
            //定义string的char数组
            cstringLength = sQrData.ToCharArray();
            //初始化段
            nStringBlock = 0;
            // The first target is index 3, so "ABCDEFG" becomes "ABC,DEFG", and the next target
            // becomes 3 plus cintMEASURE_LBM_PART_ARM.
            nAddCommaIndex = naddCommaIndex[nStringBlock];
            // Each character is visited once. A field is counted as consumed only when its target
            // index is actually reached, so a short input simply ends with fewer commas.
            for (int i = 0; i < cstringLength.Length; i++)
            {
                //添加逗号
                if (i == nAddCommaIndex)
                {
                    // The comma goes before the character at the target, never after the last
                    // character. A 3-character input therefore comes back unchanged, with no
                    // trailing comma.
                    sAddedCommaData = sAddedCommaData + "," + cstringLength[i];
                    nStringBlock++;
                    // Once every table slot has been used, the target is set to 10000 so that no
                    // index below 10000 triggers another comma.
                    if (nStringBlock >= naddCommaIndex.Length)
                    {
                        nAddCommaIndex = 10000;
                    }
                    else
                    {
                        // Targets accumulate. For example, a table beginning 3, 4 would place
                        // commas before index 3 and before index 7.
                        nAddCommaIndex = nAddCommaIndex + naddCommaIndex[nStringBlock];
                    }
                }
                else
                {
                    // Characters that are not at a boundary are copied through unchanged.
                    sAddedCommaData = sAddedCommaData + cstringLength[i];
                }
            }

            // The returned string keeps every input character in order, with one extra comma for
            // each target index reached.
            return sAddedCommaData;
        }

        /// <summary>
        /// 按照 XC350的QR-Code的定義格式添加逗號
        /// </summary>
        /// <param name="sQrData"></param>
        /// <returns></returns>
        public string GetQrCodeDataAddComma_XC350(string sQrData)
        {
            // This method uses the same insertion loop as the BPM variant, with a longer table
            // describing the XC350 layout.
            string sAddedCommaData = string.Empty;
            char[] cstringLength;
            int[] naddCommaIndex = new int[143];
            int nStringBlock; //string 的切割index
            int nAddCommaIndex; //string 切割的位置
            int nArrayNumber = 0;

            //為每個index賦值
            naddCommaIndex[nArrayNumber++] = 2;
            // The second and third field widths come from the constants cintMEASURE_LBM_PART_ARM
            // and CNU_MATRIX_X_CNT, so a change to either one moves every comma after them.
            naddCommaIndex[nArrayNumber++] = cintMEASURE_LBM_PART_ARM;
            naddCommaIndex[nArrayNumber++] = CNU_MATRIX_X_CNT;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 2;
            naddCommaIndex[nArrayNumber++] = 2;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 2;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 3;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 2;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 5;
            naddCommaIndex[nArrayNumber++] = 2;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 4;
            naddCommaIndex[nArrayNumber++] = 1;
            naddCommaIndex[nArrayNumber++] = 2;
            // The final field is 10 characters wide. Its end is the last boundary this list
            // defines.
            naddCommaIndex[nArrayNumber++] = 10;

            //分段添加
            //定义string的char数组
            cstringLength = sQrData.ToCharArray();
            //初始化段
            nStringBlock = 0;
            // With the first target at 2, an input "ABCDE" becomes "AB,CDE", and the next target
            // becomes 2 plus cintMEASURE_LBM_PART_ARM.
            nAddCommaIndex = naddCommaIndex[nStringBlock];
            for (int i = 0; i < cstringLength.Length; i++)
            {
                //添加逗号
                if (i == nAddCommaIndex)
                {
                    // As in the BPM variant, the comma is written before the character at the
                    // target, so input that ends exactly on a boundary gets no trailing comma.
                    sAddedCommaData = sAddedCommaData + "," + cstringLength[i];
                    nStringBlock++;
                    // The check compares against the array's declared length rather than the
                    // number of assignments made. Every slot of the 143-element array is therefore
                    // treated as a field before the sentinel applies.
                    if (nStringBlock >= naddCommaIndex.Length)
                    {
                        nAddCommaIndex = 10000;
                    }
                    else
                    {
                        // The next target is the current target plus the width of the next table
                        // entry, which keeps the comma positions cumulative.
                        nAddCommaIndex = nAddCommaIndex + naddCommaIndex[nStringBlock];
                    }
                }
                else
                {
                    sAddedCommaData = sAddedCommaData + cstringLength[i];
                }
            }

            // Input shorter than the full layout comes back with only the commas whose target
            // indexes it reached.
            return sAddedCommaData;
        }
    }
}
