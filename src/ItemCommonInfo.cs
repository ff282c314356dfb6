namespace MISAFEN
{
    /// <summary>
    /// 項目共通情報（項目記号から通信テーブルNoを引く）
    /// </summary>
    public class ItemCommonInfo
    {
        /// <summary>
        /// 通信テーブルNo
        /// </summary>
        public ushort nCom;

        /// <summary>
        /// DadrPCA1.dat の1行から作る。区分・範囲・初期値は TaskMgr の Com_ 配列が保持する。
        /// </summary>
        public ItemCommonInfo(ushort nCom, int sbt, int tbt, short min, short max, short skc)
        {
            this.nCom = nCom;
        }
    }
}
