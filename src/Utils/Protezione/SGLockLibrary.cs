/*
 * Bridges managed code and the native dongle library sglw32.dll. It holds status and configuration
 * constants, two 12-word authentication code tables, P/Invoke entry points returning a uint status
 * compared with SGL_SUCCESS, and a managed TEA cipher. SglAuthent is the only method with managed
 * logic: it makes a random 64-bit challenge and sends it with the first eight code words to
 * SglAuthentA. It then checks the reply by enciphering the challenge locally with the last four
 * words as key, enciphers the dongle's cryptogram the same way and passes it to SglAuthentB. B
 * runs only after A succeeds and the reply matches.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace PROCAPE.Utils.Protezione
{
    /// <summary>
    /// intefaccia alla libreria dinamica di SmartGrid
    /// </summary>
    public class SGLockLibrary
    {
        /// <summary>
        /// Errore -> authentication failed
        /// </summary>
        public const int SGL_AUTHENTICATION_FAILED = 0x6;
        /// <summary>
        /// Errore -> authentication required
        /// </summary>
        public const int SGL_AUTHENTICATION_REQUIRED = 0x5;
        /// <summary>
        /// interfaccia parallela
        /// </summary>
        public const int SGL_CONFIG_INTERFACE_LPT = 0x1;

        /// <summary>
        /// interfaccia USB
        /// </summary>
        public const int SGL_CONFIG_INTERFACE_USB = 0x0;

        /// <summary>
        /// Lock -> serie 2
        /// </summary>
        public const int SGL_CONFIG_LOCK_SERIES_2 = 0x1;

        /// <summary>
        /// Lock -> serie 3
        /// </summary>
        public const int SGL_CONFIG_LOCK_SERIES_3 = 0x2;

        /// <summary>
        /// Lock -> serie 4
        /// </summary>
        public const int SGL_CONFIG_LOCK_SERIES_4 = 0x3;

        /// <summary>
        /// Errore -> chiave non trovata
        /// </summary>
        public const int SGL_DGL_NOT_FOUND = 0x1;

        /// <summary>
        /// funzione non supportata
        /// </summary>
        public const int SGL_FUNCTION_NOT_SUPPORTED = 0x7;

        /// <summary>
        /// Errore -> porta parallela occupata
        /// </summary>
        public const int SGL_LPT_BUSY = 0x2;

        /// <summary>
        /// Errore -> porta parallela non trovata
        /// </summary>
        public const int SGL_LPT_OPEN_ERROR = 0x3;

        /// <summary>
        /// Errore -> occorre specificare dll della porta parallela
        /// </summary>
        public const int SGL_NO_LPT_PORT_FOUND = 0x4;

        /// <summary>
        /// parametro sbagliato
        /// </summary>
        public const int SGL_PARAMETER_INVALID = 0x8;

        /// <summary>
        /// Legge la struttura di configurazione della chiave
        /// </summary>
        public const int SGL_READ_CONFIG_LOCK_INFO = 0x0;

        /// <summary>
        /// codice di autenticazione errato
        /// </summary>
        public const int SGL_SIGNATURE_INVALID = 0x9;

        /// <summary>
        /// operazione riuscita
        /// </summary>
        public const int SGL_SUCCESS = 0x0;
        /// <summary>
        /// Ritorna codice di autenticazione di Test (Per sviluppo)
        /// </summary>
        public static uint[] DemoAuthentCode = {
                                                   0x00000000, 0x00000000, 0x00000000, 0x00000000, 0x00000000,
                                                   0x00000000, 0x00000000, 0x00000000, 0x00000000, 0x00000000,
                                                   0x00000000, 0x00000000,
                                               };
        /// <summary>
        /// Ritorna ProductId di Test (Per sviluppo)
        /// </summary>
        public static uint DemoProductId = 0x1;

        /// <summary>
        /// Ritorna codice di autenticazione Reale
        /// </summary>
        public static uint[] RealAuthentCode = {
                                                   0x00000000, 0x00000000, 0x00000000, 0x00000000, 0x00000000,
                                                   0x00000000, 0x00000000, 0x00000000, 0x00000000, 0x00000000,
                                                   0x00000000, 0x00000000,
                                               };

        /// <summary>
        /// Autentifica ed effetua l'inizializzazione di SmartGrid
        /// </summary>
        /// <param name="AuthentCode"><paramref name="AuthentCode" /> is
        /// code of athentication (in public domain), divided in two
        /// parts. The first part is used for the sent command, the
        /// second part - for cryptogram enciphering.
        /// </param>
        /// <returns>SGL_SUCCESS oppure SGL_AUTHENTICATION_FAILED</returns>
        public static uint SglAuthent([Out] uint[] AuthentCode)
        {
            // Encrypt data - random digits
            uint[] inData = new uint[2];
            // encrypt data
            uint[] replayData = new uint[2];
            // Cryptogramm from SMART-GRID
            uint[] outData = new uint[2];

            // Two parts of Authentication code
            uint[] authPart1 = new uint[8];
            // AuthentCode must hold at least 12 words. Words 0-7 become authPart1, which is sent
            // to the dongle, and words 8-11 become authPart2, the 128-bit TEA key used only on the
            // PC side in this method. A shorter array throws IndexOutOfRangeException in the copy
            // loops below, and words past index 11 are ignored.
            uint[] authPart2 = new uint[4];

            // random
            using (RandomNumberGenerator r = RandomNumberGenerator.Create())
            {
                // The challenge comes from a cryptographic random generator, so each call sends a
                // fresh 64-bit value.
                byte[] casuali = new byte[8];
                r.GetBytes(casuali);
                // BitConverter uses the machine's byte order; on little-endian Windows, bytes 01
                // 00 00 00 give inData[0] = 1.
                inData[0] = BitConverter.ToUInt32(casuali, 0);
                inData[1] = BitConverter.ToUInt32(casuali, 4);
            }
            // replayData starts as a copy of the challenge because SglAuthentA takes it as [In,
            // Out] and writes the dongle's enciphered challenge back into it, while inData keeps
            // the original for the local check.
            replayData[0] = inData[0];
            replayData[1] = inData[1];

            uint i;
            for (i = 0; i < 8; i++)
                authPart1[i] = AuthentCode[i];
            // Example: with a 12-word code c0..c11, authPart1 is c0..c7 and authPart2 is c8..c11.
            for (i = 0; i < 4; i++)
                authPart2[i] = AuthentCode[i + 8];

            // authentication by SGLockA
            uint status = SglAuthentA(authPart1, replayData, outData);

            // Any failing status from SglAuthentA, such as SGL_DGL_NOT_FOUND or SGL_LPT_BUSY, is
            // mapped to SGL_AUTHENTICATION_FAILED; the specific native code is not returned.
            if (status != SGL_SUCCESS)
            {
                return SGL_AUTHENTICATION_FAILED;
            }

            // comparing results
            // inData is encrypted on PC ,then compared to the results of
            // encrypting replayData by SGLock
            SglTeaEncipher(inData, inData, authPart2);

            // inData has just been enciphered in place with authPart2 and must equal, word for
            // word, what the dongle wrote into replayData. A mismatch means the dongle's result
            // differs from TEA under the last four code words, and the method stops before
            // SglAuthentB is called.
            if (inData[0] != replayData[0] || inData[1] != replayData[1])
            {
                return SGL_AUTHENTICATION_FAILED;
            }

            // complete authentication by SGLockB
            SglTeaEncipher(outData, outData, authPart2);
            // outData, the array passed as SglAuthentA's third argument, has just been enciphered
            // in place with the same PC-side key; it is handed back to the dongle as the second
            // half of the handshake.
            status = SglAuthentB(outData);

            // A non-success status from this step also becomes SGL_AUTHENTICATION_FAILED.
            if (status != SGL_SUCCESS)
            {
                return SGL_AUTHENTICATION_FAILED;
            }

            // Reached only when both native steps succeeded and the dongle's reply matched the
            // locally enciphered challenge.
            return SGL_SUCCESS;
        }

        /// <summary>
        /// Encrypt by System default algorithm
        /// </summary>
        /// <param name="InData">Data to be encrypted with 2 blocks</param>
        /// <param name="OutData">The encrypted results with 2 blocks</param>
        /// <param name="Key">Cipher key with 4 blocks</param>
        public static void SglTeaEncipher([In] uint[] InData, [Out] uint[] OutData, [In] uint[] Key)
        {
            // TEA on one 64-bit block held as two 32-bit words, with a 128-bit key in four words;
            // InData and OutData need at least 2 elements and Key at least 4. Both input words are
            // read into locals before OutData is written, which lets SglAuthent pass the same
            // array as input and output.
            uint y = InData[0];
            uint z = InData[1];
            uint sum = 0;
            // TEA round constant; SglTeaDecipher uses the same value, so the two routines only
            // invert each other while they match.
            const uint delta = 0x9e3779b9;
            uint k0 = Key[0];
            uint k1 = Key[1];
            uint k2 = Key[2];
            uint k3 = Key[3];

            uint n = 32;
            // 32 rounds, each adding delta to sum before updating y and z. uint arithmetic wraps
            // modulo 2^32 in C#'s default unchecked context, which the cipher relies on.
            while (n-- > 0)
            {
                sum += delta;
                // Each half-round shifts the other word left by 4 and right by 5, adds a key word
                // to each shift, XORs both with the word plus sum, and adds the result. y uses k0
                // and k1, and z uses k2 and k3 with the y just updated.
                y += ((z << 4) + k0) ^ (z + sum) ^ ((z >> 5) + k1);
                z += ((y << 4) + k2) ^ (y + sum) ^ ((y >> 5) + k3);
            }
            OutData[0] = y;
            OutData[1] = z;
        }

        /// <summary>
        /// Decryption.
        /// </summary>
        /// <param name="InData">Data to be decrypted, 2 blocks.</param>
        /// <param name="OutData">plain text of cryptogram, 2 blocks.</param>
        /// <param name="Key">cipher key, 4 blocks.</param>
        public static void SglTeaDecipher([In] uint[] InData, [Out] uint[] OutData, [In] uint[] Key)
        {
            // Inverse of SglTeaEncipher with the same key: deciphering an enciphered block returns
            // the original two words. Inputs need the same sizes, and in-place use works for the
            // same reason as in the encipher routine.
            uint y = InData[0];
            uint z = InData[1];
            // Starting value is delta times 32 truncated to 32 bits: 0x9e3779b9 * 32 =
            // 0x13C6EF3720, whose low 32 bits are 0xc6ef3720, the sum the encipher loop ends with.
            uint sum = 0xc6ef3720;
            const uint delta = 0x9e3779b9;
            uint k0 = Key[0];
            uint k1 = Key[1];
            uint k2 = Key[2];
            uint k3 = Key[3];

            uint n = 32;

            while (n-- > 0)
            {
                // Rounds run backwards: z is undone first, using the y it was computed from, and
                // sum is decreased only after both words, mirroring the encipher order. After 32
                // rounds sum is back to 0.
                z -= ((y << 4) + k2) ^ (y + sum) ^ ((y >> 5) + k3);
                // y is then restored with k0, k1 and the already restored z, undoing the first
                // half-round.
                y -= ((z << 4) + k0) ^ (z + sum) ^ ((z >> 5) + k1);
                sum -= delta;
            }
            OutData[0] = y;
            OutData[1] = z;
        }

        /// <summary>
        /// Authentication Procedure
        /// </summary>
        /// <param name="AuhtentCode">code of authentication, a maximum of eight blocks.</param>
        /// <param name="AppRandNum">random data sent to the dongle and enciphered by it</param>
        /// <param name="LibRandNum">cryptogram returned by the dongle</param>
        [DllImport("sglw32.dll", EntryPoint = "SglAuthentA")]
        public static extern uint SglAuthentA([Out] uint[] AuhtentCode, [In, Out] uint[] AppRandNum,
                                                  [In] uint[] LibRandNum);

        /// <summary>
        /// Authentication Procedure
        /// </summary>
        /// <param name="LibRandNum"><paramref name="LibRandNum" /> is the
        /// cryptogram containing authentication information.</param>
        [DllImport("sglw32.dll", EntryPoint = "SglAuthentB")]
        public static extern uint SglAuthentB([Out] uint[] LibRandNum);

        /// <summary>
        /// routine used to look for SmartGrid hardware lock set up at a
        /// specified product ID.
        /// </summary>
        /// <param name="ProductId">unique product ID</param>
        [DllImport("sglw32.dll", EntryPoint = "SglSearchLock")]
        public static extern uint SglSearchLock([Out] uint ProductId);


        /// <summary>
        /// Read 32 bit unique serial number from SmartGrid
        /// </summary>
        /// <param name="ProductId">unique product ID</param>
        /// <param name="SerialNumber">The address SerialNumber points to</param>
        [DllImport("sglw32.dll", EntryPoint = "SglReadSerialNumber")]
        public static extern uint SglReadSerialNumber([Out] uint ProductId, [In] uint[] SerialNumber);

        /// <summary>
        /// read unique product ID from SmartGrid
        /// </summary>
        /// <param name="ProductIdPtr"></param>
        /// <returns></returns>
        [DllImport("sglw32.dll", EntryPoint = "SglReadProductId")]
        public static extern uint SglReadProductId([In] uint[] ProductIdPtr);

        /// <summary>
        /// routine is used to preset the SmartGrid device with a different
        /// product ID. This command requires the target Product ID to be
        /// authenticated by the SmartGrid device first (using the correct
        /// authentication code for the target ID).<br />
        /// <b>WARNING!</b><br />
        /// If you change a product ID, this function causes a reset of the
        /// lock. Authentication are obsolete.
        /// </summary>
        /// <param name="OldProductId">current 32-bit product ID</param>
        /// <param name="NewProductId">new product ID to be loaded.</param>
        /// <returns></returns>
        [DllImport("sglw32.dll", EntryPoint = "SglWriteProductId")]
        public static extern uint SglWriteProductId([Out] uint OldProductId,
                                                        [Out] uint NewProductId);


        /// <summary>
        /// SglReadConfig is used to read configuration data. This can be
        /// version and type of SmartGrid, li- mitations of memory size and
        /// encryption, number of available counters , destruction counters
        /// etc.
        /// </summary>
        /// <param name="ProductId">unique product ID</param>
        /// <param name="Category">type of configuration to be read, can be
        /// SGL_READ_CONFIG_LOCK_INFO to read the SmartGrid configuration.
        /// </param>
        /// <param name="Data">The address Data points to</param>
        [DllImport("sglw32.dll", EntryPoint = "SglReadConfig")]
        public static extern uint SglReadConfig([Out] uint ProductId, [Out] uint Category,
                                                    [In] uint[] Data);


        /// <summary>
        /// Used to read an array of 32-bit memory words in SmartGrid in an
        /// uninterrupted scan.
        /// </summary>
        /// <param name="ProductId">unique product ID</param>
        /// <param name="Address">Specifies the start address of the memory to
        /// read. This can be between 0 and the maximum memory size.
        /// </param>
        /// <param name="Count">Specifies the number of 32-bit words to be
        /// read. Count may have a different (applicable) range for different
        /// types of SmartGrid
        /// </param>
        /// <param name="Data">a pointer to a 32-bit unsigned int type of
        /// array of Count elements which will receive the data from memory
        /// </param>
        [DllImport("sglw32.dll", EntryPoint = "SglReadData")]
        public static extern uint SglReadData([Out] uint ProductId, [Out] uint Address,
                                                  [Out] uint Count, [In] uint[] Data);


        /// <summary>
        /// writes an array of 32-bit words into the memory of SmartGrid
        /// </summary>
        /// <param name="ProductId">32-bit product ID</param>
        /// <param name="Address">Specifies the start address of the memory to
        /// write. This can be between 0 and the maximum memory size.
        /// </param>
        /// <param name="Count">Specifies the number of 32-bit words to be
        /// written. Count may have a different (applicable) range for different
        /// types of SmartGrid
        /// </param>
        /// <param name="Data">a pointer to a 32-bit unsigned int type of
        /// array of Count elements which holds the data to write
        /// </param>
        [DllImport("sglw32.dll", EntryPoint = "SglWriteData")]
        public static extern uint SglWriteData([Out] uint ProductId, [Out] uint Address,
                                                   [Out] uint Count, [In] uint[] Data);

        /// <summary>
        /// reads a 32-bit counter value from SmartGrid
        /// </summary>
        /// <param name="ProductId">32-bit product ID
        /// </param>
        /// <param name="CntNum">selects which counter to use (0-3)
        /// </param>
        /// <param name="Data">a pointer to a 32-bit unsigned int which will
        /// receive the data
        /// </param>
        [DllImport("sglw32.dll", EntryPoint = "SglReadCounter")]
        public static extern uint SglReadCounter([Out] uint ProductId, [Out] uint CntNum,
                                                     [In] uint[] Data);

        /// <summary>
        /// writes a 32-bit counter value to SmartGrid
        /// </summary>
        /// <param name="ProductId">32-bit product ID
        /// </param>
        /// <param name="CntNum">selects which counter to use (0-3)
        /// </param>
        /// <param name="Data">a 32-bit unsigned int to write into the counter
        /// </param>
        [DllImport("sglw32.dll", EntryPoint = "SglWriteCounter")]
        public static extern uint SglWriteCounter([Out] uint ProductId, [Out] uint CntNum,
                                                      [Out] uint Data);

        /// <summary>
        /// Send the cryptogram to SGLock, enciphering or deciphering.
        /// Algorithm demo is the famous TEA.
        /// </summary>
        /// <param name="ProductId">unique product ID</param>
        /// <param name="KeyNum">Specifies the cipher key used in encrypt. This
        /// is a for key1 value between 1 and 15. Both PC and SG share 64-bit
        /// length key.
        /// </param>
        /// <param name="CryptMode">When Crypt_mode=0, SGLock use TEA
        /// enciphering with key K to encrypt the 64 bit plaintext P to form
        /// the 64 bit ciphertext C:<br />
        /// C = Ek(P)<br />
        /// When Crypt_mode=1, SGLock use TEA deciphering with key K to decrypt
        /// the 64 bit ciphertext C to form the 32 bit plaintext P:<br />
        /// P = Dk(C ) </param>
        /// <param name="BlockCnt">Specifies the number of blocks(64bits) in the
        /// data array. Count should be less than 4.
        /// </param>
        /// <param name="Data">In enciphering mode, this is array of 64 bits
        /// of plain text. These are to be arranged as "C" structure. The type
        /// is a pointer to 32 bit unsigned integer type of array with (Count *
        /// 2) elements.<br />
        /// In deciphering mode, this is the cryptogram. (Count * 2) elements
        /// will be encrypted (or decrypted) and the result will be written
        /// back in the same block.
        /// </param>
        [DllImport("sglw32.dll", EntryPoint = "SglCryptLock")]
        public static extern uint SglCryptLock([Out] uint ProductId, [Out] uint KeyNum,
                                                   [Out] uint CryptMode, [Out] uint BlockCnt,
                                                   [In] uint[] Data);


        /// <summary>
        /// SglWriteKey is used to write the cipher key(second added for
        /// SglCryptLock)into SmartGrid. WARNING!!!<br />
        /// System default to forge conveniently, so the Key should be the
        /// default value, which will protect cryptogram to very unsafe
        /// position. To improved security, the Key can be manually modified or
        /// automatically ordered modification through SglWriteKey.
        /// </summary>
        /// <param name="ProductId">unique product ID</param>
        /// <param name="KeyNum">Specifies the cipher key to encrypt. This is
        /// for key1 value between 1 and 15.These are only used when
        /// encrypting is specified.
        /// </param>
        /// <param name="Key">Pointer to the key list (array). 
        /// </param>
        [DllImport("sglw32.dll", EntryPoint = "SglWriteKey")]
        public static extern uint SglWriteKey([Out] uint ProductId, [Out] uint KeyNum,
                                                  [In] uint[] Key);
    }
}
