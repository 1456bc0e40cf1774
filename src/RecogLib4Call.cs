/*
 * Opens an OCR recognition service through MdcRecogLib64, with a check on a 4-byte value exchanged
 * with the library. _OpenRecogLib validates its inputs, seeds a Random from the clock and encodes
 * a random 32-bit value with _OpenRecogLib_Proc1. It then passes that value by ref to
 * MdcRecogLib_Open. It decodes the returned value in two steps, keyed 0x5b and then 0x5a, and
 * succeeds only if the result equals the value it started from. Errors come back as negative
 * codes, a distinct one for each check, or as the library's own nonzero return.
 */
using System;
using Mdc;
using System.Runtime.InteropServices;	// 使用メソッド等を参照


namespace jp.co.alritor.ocr.ykakeibo
{
// RecogLib4.0 サンプル
static class RecogLib4Call
{
	// ---------------------------------------------
	// NULL定義
	// ---------------------------------------------
	static object NULL = null;

	// ---------------------------------------------
	// x86⇔x64 byte/int変換用共用体定義(サンプルアプリのみで使用)
	// ---------------------------------------------
	private class _BYTE_INT
	{
		/// <summary>
		/// Keeps a 32-bit value as four bytes, least significant byte first. Setting Uint to
		/// 0x12345678 gives Byte = {0x78, 0x56, 0x34, 0x12}, and reading Uint rebuilds the same
		/// value from those bytes.
		/// </summary>
		public const int _BYTES_PER_INT = 4;
		public byte[] Byte = new byte[_BYTES_PER_INT];
		public uint Uint
		{
			get { return (uint)(Byte[0] + (Byte[1] << 8) + (Byte[2] << 16) + (Byte[3] << 24)); }
			set
			{
				Byte[0] = (byte)((value & 0x000000ff));
				Byte[1] = (byte)((value & 0x0000ff00) >> 8);
				Byte[2] = (byte)((value & 0x00ff0000) >> 16);
				Byte[3] = (byte)((value & 0xff000000) >> 24);
			}
		}
	}

	// -------------------------------------------------------------------
	//  以下サンプルアプリ用の外部制御用変数 (外部認証で使用)
	// -------------------------------------------------------------------
	// 外部制御用データ(リカバリデータ)
	private static int _OpenRecogLib_Proc1(byte[] inData, uint inDataBytes, byte inMode, bool inEncryptFlag, byte[] outData)
	{
		_BYTE_INT _bi = new _BYTE_INT();
		uint pos;
		byte cipher;

		_bi.Uint = 0;

		// Returns -40 for null input, -41 when the length is 1 and -42 for null output; otherwise
		// it returns 0.
		if (inData == NULL)
		{
			return -40;
		}

		if (inDataBytes == 1)
		{
			return -41;
		}
		if (outData == NULL)
		{
			return -42;
		}

		// The single-byte key is inMode XORed with all four bytes of the length. For a length of 4
		// those bytes are 04 00 00 00, so key = inMode ^ 0x04, and 0x5a gives 0x5e.
		_bi.Uint = inDataBytes;	/* 引数のバイト数を暗号文字を作成する為使用 */
		cipher = inMode;
		for (pos = 0; pos < _BYTE_INT._BYTES_PER_INT; pos++)
		{
			cipher ^= _bi.Byte[pos];
		}

		// リカバリデータに外部制御用データをセットするための暗号化(外部制御用データのバイト数、個数の並びが同じ場合)
		// byte 0 : 1つ目の外部制御用データ最下位バイトを暗号化と最上位ビット回転
		// byte 1 : 2つ目の外部制御用データ最下位バイトを暗号化と最上位ビット回転
		// byte 2 : 1つ目の外部制御用データ2番目のバイトを暗号化と最上位ビット回転
		// byte 3 : 2つ目の外部制御用データ2番目のバイトを暗号化と最上位ビット回転
		// byte 4 : 1つ目の外部制御用データ3番目のバイトを暗号化と最上位ビット回転
		// byte 5 : 2つ目の外部制御用データ3番目のバイトを暗号化と最上位ビット回転
		// byte 6 : 1つ目の外部制御用データ最上位バイトを暗号化と最上位ビット回転
		// byte 7 : 2つ目の外部制御用データ最上位バイトを暗号化と最上位ビット回転
		for (pos = 0; pos < inDataBytes; pos++)
		{
			outData[pos] = inData[pos];

			// Encoding XORs the byte with the key and then rotates it right by one bit. Decoding
			// rotates it left by one bit and then XORs, so decoding with the same inMode undoes
			// encoding. With key 0x5e, 0x01 becomes 0x5f and rotates to 0xaf; decoding rotates
			// 0xaf back to 0x5f and XORs it to 0x01.
			if (inEncryptFlag)
			{
				outData[pos] ^= cipher;

				// 暗号化(暗号化時)
				if ((outData[pos] & 00000001) != 0)
				{
					// 最下位ビットが1の場合
					outData[pos] >>= 1;
					outData[pos] |= 0x80;	// 最上位ビットのみ回転
				}
				else
				{
					// 最下位ビットが0の場合
					outData[pos] >>= 1;
				}


			}
			else
			{
				// 暗号化解除(復号化時)
				if ((outData[pos] & 0x80) != 0)
				{
					// 最上位ビットが1の場合
					outData[pos] <<= 1;
					outData[pos] |= 0x01;	// 最下位ビットのみ回転
				}
				else
				{
					// 最上位ビットが0の場合
					outData[pos] <<= 1;
				}

				outData[pos] ^= cipher;	// 暗号解除(暗号化前の値に戻す)
			}
		}

		// リカバリデータを書き込む際に外部制御用データのバイト並びが逆になるので元に戻す
		// (並びは関係ないので必要ない。)
		uint pos2;
		byte work;
		// Both directions reverse the output bytes, which for four bytes swaps 0 with 3 and 1 with
		// 2. One reversal on encoding and one on decoding cancel each other.
		for (pos2 = inDataBytes - 1, pos = 0; pos < pos2; pos++, pos2--)
		{
			work = outData[pos];
			outData[pos] = outData[pos2];
			outData[pos2] = work;
		}

		return 0;
	}

	private static int wcslen(string str)
	{
		return str.Length;
	}

	/// <summary>
	/// Takes the low 32 bits of the current local time in ticks. The same value is both returned
	/// and written to t.
	/// </summary>
	private static uint _time32(out uint t)
	{
		t = (uint)(System.DateTime.Now.Ticks & 0x00000000ffffffffL);
		return t;
	}

	/// <summary>
	/// The generator is shared: srand must run before rand, which returns a non-negative int from
	/// it.
	/// </summary>
	private static Random random;
	private static void srand(uint seed)
	{
		random = new Random((int)seed);
	}
	private static int rand()
	{
		return random.Next();
	}

	// ---------------------------------------------
	// RecogLib4.0 OCR処理開始
	// ---------------------------------------------
	public static int _OpenRecogLib(
		string inProductId,	// in  : AlriTorから配布された製品ID(商品の型番)
		string inFunction,	// in  : 機能(機能の確認はAlriTorのFAX認識資料参考)
		string inService,	// in  : 認識サービス名(サービス名の確認はAlriTorのFAX認識資料参考)
		out ulong outHandle	// out : 認識サービスハンドル(認識サービス 1つ毎にハンドルが払い出される)
		)
	{
		// outHandle stays 0 on every return that happens before the library call.
		outHandle = 0;

		// inService is passed on to the library without any check here.
		if (inProductId == NULL)
		{
			return -1;
		}
		if (wcslen(inProductId) < 1)	/* NULL文字を含まないバイト長を得る関数 */
		{
			return -2;
		}
		if (inFunction == NULL)
		{
			return -3;
		}
		// NULL文字を含まないバイト長を得る関数
		if (wcslen(inFunction) < 1)
		{
			return -4;
		}

		// --------------------------- 暗号化処理開始 ---------------------------
		_BYTE_INT _bi = new _BYTE_INT();
		_bi.Uint = 0;

		uint _time;
		uint tick2 = _time32(out _time);
		if (tick2 < 0)
		{
			return -10;
		}

		// A clock value whose low 32 bits are 0 is rejected with -11 before it would be used as
		// the seed.
		if (_time == 0)
		{
			return -11;
		}

		// tick2をシードに乱数発生(暗号化に使用)
		srand(_time);

		// 暗号化に使用する乱数を発生する
		_bi.Uint = (uint)rand();

		// 外部制御用暗号化データ作成
		byte[] cipher = _bi.Byte;
		// cipher is the same array as _bi.Byte, so these two lines overwrite the upper two bytes
		// of the random value. The _bi.Uint compared at the end includes the overwritten bytes.
		cipher[2] = (byte)((int)cipher[0] ^ 0x89);
		cipher[3] = (byte)((int)cipher[1] ^ 0xab);

		_BYTE_INT _bi2 = new _BYTE_INT();
		_bi2.Uint = 0;
		int ret;

		// 外部制御用データを4バイトに変更したアプリはリカバリデータに書き込むデータがバイト並びまで同じ
		// 1バイトに対して暗号化をするための関数
		ret = _OpenRecogLib_Proc1(
			_bi.Byte, /* 暗号化前の外部制御用データ */
			_BYTE_INT._BYTES_PER_INT, /* 暗号化する外部制御用データのバイト数 */
			0x5a, /* 暗号を作成する基となる文字 */
			true, /* 暗号化の場合はTRUE、復号化の場合はFALSE(暗号化解除) */
			_bi2.Byte /* 暗号化の場合は暗号化後のデータを格納する変数、復号化の場合は暗号化前のデータを格納する変数 */
			);
		if (ret != 0)
		{
			return -20;
		}
		// --------------------------- 暗号化処理終了 ---------------------------

		// RecogLib4.0起動関数
		uint rtmp = _bi2.Uint;
		// rtmp carries the encoded value into the library and holds whatever the library writes
		// back. A nonzero library result is returned unchanged.
		ret = MdcRecogLib64.MdcRecogLib_Open(
			inProductId, // in  : AlriTorから配布された製品ID(商品の型番を使用)
			inFunction, // in  : 機能(機能の確認はAlriTorのFAX認識資料参考)
			inService, // in  : 認識サービス名(サービス名の確認はAlriTorのFAX認識資料参考)
			ref rtmp, // 外部認証を行うための外部制御用データ(リカバリ処理用データ)
			out outHandle // out : 認識サービスハンドル(認識サービス 1つ毎にハンドルが払い出される)
			);
		if (ret != 0)
		{
			return ret;
		}

		// --------------------------- 復号化処理開始(サンプルアプリ版外部認証) ---------------------------
		_bi2.Uint = rtmp;

		_BYTE_INT _bi3 = new _BYTE_INT();
		_bi3.Uint = 0;
		// The returned value is decoded first with key byte 0x5b and then again with 0x5a. The
		// 0x5a step undoes the encoding done before the call.
		ret = _OpenRecogLib_Proc1(
			_bi2.Byte, /* 暗号化したリカバリ処理用データ */
			_BYTE_INT._BYTES_PER_INT, /* 暗号化したリカバリ処理用データのバイト数 */
			0x5b, /* 暗号を作成する基となる文字(暗号化で使用した文字と違う文字です) */
			false, /* 暗号化の場合はTRUE、復号化の場合はFALSE(暗号化解除) */
			_bi3.Byte /* 暗号化の場合は暗号化後のデータを格納する変数、復号化の場合は暗号化前のデータを格納する変数 */
			);

		if (ret != 0)
		{
			return -21;
		}

		_BYTE_INT _bi4 = new _BYTE_INT();
		_bi4.Uint = 0;
		ret = _OpenRecogLib_Proc1(
			_bi3.Byte, /* 暗号化したリカバリ処理用データ */
			_BYTE_INT._BYTES_PER_INT, /* 暗号化したリカバリ処理用データのバイト数 */
			0x5a, /* 暗号を作成する基となる文字 */
			false, /* 暗号化の場合はTRUE、復号化の場合はFALSE(暗号化解除) */
			_bi4.Byte /* 暗号化の場合は暗号化後のデータを格納する変数、復号化の場合は暗号化前のデータを格納する変数 */
			);

		if (ret != 0)
		{
			return -22;
		}

		// Passes only when the value MdcRecogLib_Open returned, once decoded with 0x5b, equals
		// exactly the encoded value that was sent. Decoding with 0x5a recovers the original only
		// from that encoded value.
		if (_bi.Uint != _bi4.Uint)
		{
			return -23;
		}

		return 0;
	}
}
}
