namespace MISAFEN {
    /// <summary>
    /// 状態管理クラス
    /// </summary>
	public class StateMgr
	{
		/// <summary>
		/// Bit set of state flags; BitON, BitOFF and the checks take masks, so one call can touch
		/// several bits.
		/// </summary>
		private int _state;

		/// <summary>
		/// 状態整数値 プロパティ
		/// </summary>
		public int IntData
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// 状態データ配列 プロパティ
		/// </summary>
		public bool[] BitData
		{
			get
			{
				// Only bits 0 to 15 are reported; higher bits of _state are set and cleared
				// normally but never appear here.
				bool[] bitArray = new bool[16];
				int n;
				for(int i = 0; i < 16; i += 1) {
					n = 1 << i;
					if((_state & n) != 0) {
						bitArray[i] = true;
					}
				}
				return bitArray;
			}
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public StateMgr()
		{
			_state = 0;
		}

		/// <summary>
		/// 状態を設定する
		/// </summary>
		/// <param name="onState">チェックする状態情報</param>
		public void BitON(int onState)
		{
			_state |= onState;
		}

		/// <summary>
		/// 状態を解除する
		/// </summary>
		/// <param name="offState">解除する状態情報</param>
		public void BitOFF(int offState)
		{
			// Clears every bit present in the mask and leaves the rest, e.g. state 0x0B with mask
			// 0x03 becomes 0x08.
			_state &= ~offState;
		}

		/// <summary>
		/// 状態を確認する
		/// </summary>
		/// <param name="chkState">チェックする状態情報</param>
		/// <returns>true:その状態がON false:その状態がOFF</returns>
		public bool BitONCheck(int chkState)
		{
			// True when any bit of the mask is set, not all of them; a zero mask always gives
			// false.
			if((_state & chkState) == 0) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// 状態を確認する
		/// </summary>
		/// <param name="chkState">チェックする状態情報</param>
		/// <returns>true:その状態がOFF false:その状態がON</returns>
		public bool BitOFFCheck(int chkState)
		{
			// True only when every bit of the mask is clear, so for a single-bit mask it is the
			// inverse of BitONCheck; a zero mask always gives true.
			if((_state & chkState) != 0) {
				return false;
			}
			return true;
		}
	}
}
