using System;

namespace MISAFEN
{
    /// <summary>
    /// アラーム履歴の1件（AlarmHistory.xml にシリアライズされる）
    /// </summary>
    public class AlarmRecord
    {
        /// <summary>
        /// 発生日時
        /// </summary>
        public DateTime Date;

        /// <summary>
        /// 内容
        /// </summary>
        public string Content;
    }
}
