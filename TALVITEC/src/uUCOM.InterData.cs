using System.Collections.Generic;

namespace TALVITEC
{
    /// <summary>
    /// 공통 : 공용으로 사용하는 USER 공통 함수 정의 클래스
    /// </summary>
    public sealed partial class uUCOM : ZENNENIX.uCOM
    {
        #region ◆ 업무 전용 함수 모음
        /// <summary>
        /// 프로토콜 맵핑 데이터 정보 메모리에서 가져오기
        /// </summary>
        /// <param name="sColumnName">컬럼명</param>
        public string GetMP(string sColumnName, Dictionary<string, string> arsTempMP)
        {
            string sValue = string.Empty;

            try
            {
                // A missing key, or a null map or column name, lands in the empty catch and yields
                // an empty string.
                sValue = arsTempMP[sColumnName];
            }
            catch
            {
            }

            return sValue;
        }

        /// <summary>
        /// 전역 테이블에 저장된 프로토콜 맵핑 데이터 정보 가져오기
        /// </summary>
        public string GetInterData(string sColumnName)
        {
            string sValue = string.Empty;

            try
            {
                // A missing column yields an empty string rather than an error.
                sValue = INTERFACE_PROTOCOL_TOTAL[sColumnName].VALUE;
            }
            catch
            {
            }

            return sValue;
        }

        /// <summary>
        /// 전역 테이블에 저장된 프로토콜 맵핑 데이터 정보 설정하기
        /// </summary>
        public bool SetInterData(string sColumnName, string sValue)
        {
            bool bResult = false;

            try
            {
                // A new PROTOCOL_DATA is built rather than editing the stored entry, and only
                // VALUE and COLTYPE are set, so any other field of the entry resets to its
                // default.
                PROTOCOL_DATA NewData = new PROTOCOL_DATA();

                // A missing key throws here, so the method returns false and the table is left
                // unchanged.
                PROTOCOL_DATA OldData = INTERFACE_PROTOCOL_TOTAL[sColumnName];

                NewData.VALUE = sValue;
                NewData.COLTYPE = OldData.COLTYPE;

                INTERFACE_PROTOCOL_TOTAL[sColumnName] = NewData;

                bResult = true;
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }
        #endregion
    }
}
