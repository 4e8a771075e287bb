/*
 * Runs the protection layer with no physical key attached. The key check refuses, the reads from
 * ChiaveFisicaSG fail without changing its values, and the TEA routines of SGLockLibrary return
 * the original data after enciphering and then deciphering it.
 */
using PROCAPE.Utils.Protezione;
using Xunit;

namespace PROCAPE.Tests
{
    public class ProtezioneTest
    {
        [Fact]
        public void ControllaChiave_SenzaChiave_Rifiuta()
        {
            Assert.False(FunzioniProtezione.ControllaChiave());
        }

        [Fact]
        public void LetturaDallaChiave_SenzaChiave_RifiutaELasciaIValori()
        {
            ChiaveFisicaSG chiave = new ChiaveFisicaSG(62393);

            Assert.False(chiave.LeggiNumeroSeriale());
            Assert.False(chiave.LeggiIdProdotto());
            // After the failed reads the serial number is still zero and the product ID keeps the
            // value passed to the constructor.
            Assert.Equal(0u, chiave.NumeroSeriale);
            Assert.Equal(62393u, chiave.IdProdotto);
        }

        [Fact]
        public void Tea_DecifraCiòCheCifra()
        {
            // The key and data are arbitrary; the test only checks that the round trip restores
            // the data.
            uint[] chiave = { 0x01234567, 0x89abcdef, 0xfedcba98, 0x76543210 };
            uint[] dati = { 0xdeadbeef, 0x00c0ffee };
            uint[] cifrati = new uint[2];
            uint[] decifrati = new uint[2];

            SGLockLibrary.SglTeaEncipher(dati, cifrati, chiave);
            SGLockLibrary.SglTeaDecipher(cifrati, decifrati, chiave);

            Assert.NotEqual(dati, cifrati);
            Assert.Equal(dati, decifrati);
        }
    }
}
