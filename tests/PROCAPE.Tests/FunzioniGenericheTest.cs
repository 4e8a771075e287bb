/*
 * Exercises the FunzioniGeneriche helpers: XML round trips through a file, a stream and a string,
 * string compression, an HTTP request to a local HttpListener, line counting, filename and trim
 * rules, opening a file with a program, and the network check. xUnit builds a new instance for
 * each test, so each test gets its own temporary folder, created in the constructor and deleted
 * with its contents in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using PROCAPE.Utils;
using Xunit;

namespace PROCAPE.Tests
{
    public class Esame
    {
        public string Cognome { get; set; }
        public double Eta { get; set; }
        public List<double> Punteggi { get; set; }
    }

    public class FunzioniGenericheTest : IDisposable
    {
        private readonly string cartella = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// The accented surname, the fractional age and the list make the round trips check text
        /// encoding, decimals and collections together.
        /// </summary>
        private readonly Esame esame = new Esame { Cognome = "Rossì", Eta = 70.5, Punteggi = new List<double> { 24, 90 } };

        public FunzioniGenericheTest()
        {
            Directory.CreateDirectory(cartella);
        }

        public void Dispose()
        {
            Directory.Delete(cartella, true);
        }

        private void VerificaEsame(Esame letto)
        {
            Assert.Equal(esame.Cognome, letto.Cognome);
            Assert.Equal(esame.Eta, letto.Eta);
            Assert.Equal(esame.Punteggi, letto.Punteggi);
        }

        [Fact]
        public void Xml_FileStreamEStringa_RileggonoLOggetto()
        {
            string file = Path.Combine(cartella, "esame.xml");
            FunzioniGeneriche.EsportaOggettoInXml(esame, file, null);
            // The export is written twice to one path, so the read also checks that writing over
            // an existing file still leaves one readable object.
            FunzioniGeneriche.EsportaOggettoInXml(esame, file, null);
            VerificaEsame(FunzioniGeneriche.ImportaOggettoDaXml<Esame>(file, null));

            MemoryStream stream = new MemoryStream();
            FunzioniGeneriche.EsportaOggettoInXml(esame, stream, null);
            // The bytes are read from a fresh stream starting at 0, whatever position the export
            // left the first stream at, and whether or not it closed that stream.
            VerificaEsame(FunzioniGeneriche.ImportaOggettoDaXml<Esame>(new MemoryStream(stream.ToArray()), null));

            string xml = FunzioniGeneriche.TrasformaOggettoInStringaXml(esame, null);
            VerificaEsame(FunzioniGeneriche.TrasformaStringaXmlInOggetto<Esame>(xml, null));
        }

        [Fact]
        public void Compressione_DecomprimiStringaRestituisceIlTesto()
        {
            // 200 copies of a 28-character sentence give 5600 characters: repetitive enough to
            // compress, and containing è, so the round trip also checks encoding.
            string testo = string.Concat(Enumerable.Repeat("Punteggio equivalente: è 4. ", 200));

            Assert.Equal(testo, FunzioniGeneriche.DecomprimiStringa(FunzioniGeneriche.ComprimiStringa(testo)));
            Assert.Equal(FunzioniGeneriche.TrasformaOggettoInStringaXml(esame, null),
                FunzioniGeneriche.DecomprimiStringa(FunzioniGeneriche.TrasformaOggettoInStringaXmlCompressa(esame, null)));
        }

        [Fact]
        public async Task RichiestaHttp_InviaIParametriERestituisceLaRisposta()
        {
            // Next(10000) gives 0-9999, so the port falls between 50000 and 59999; the random
            // choice lowers the chance of a clash with a port already in use.
            int porta = 50000 + new Random().Next(10000);
            string url = "http://127.0.0.1:" + porta + "/procape/";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // The request runs on another task because GetContext blocks until the request
                // arrives.
                Task<string> risposta = Task.Run(() => FunzioniGeneriche.RichiestaHttp(url,
                    new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("a", "1"), new KeyValuePair<string, string>("b", "2") }));
                HttpListenerContext contesto = listener.GetContext();
                // The server sends back the query string it received, so the assertion shows the
                // parameters went out as a GET query, in list order.
                byte[] corpo = System.Text.Encoding.UTF8.GetBytes("query " + contesto.Request.Url.Query);
                contesto.Response.OutputStream.Write(corpo, 0, corpo.Length);
                contesto.Response.Close();

                Assert.Equal("query ?a=1&b=2", await risposta);
            }

            // By now the listener is disposed and nothing answers on the port; the helper must
            // return an empty string rather than throw.
            Assert.Equal(string.Empty, FunzioniGeneriche.RichiestaHttp(url, new List<KeyValuePair<string, string>>()));
        }

        [Fact]
        public void LeggeNumeroLineeFile_ContaLUltimaRigaEIgnoraIlFileMancante()
        {
            string conAcapo = Path.Combine(cartella, "a.txt");
            string senzaAcapo = Path.Combine(cartella, "b.txt");
            // One file ends with a newline and one does not. Both must count 3, so a final newline
            // adds no empty line and an unterminated last line still counts. A missing file gives
            // 0.
            File.WriteAllText(conAcapo, "uno\ndue\ntre\n");
            File.WriteAllText(senzaAcapo, "uno\ndue\ntre");

            Assert.Equal(3, FunzioniGeneriche.LeggeNumeroLineeFile(conAcapo));
            Assert.Equal(3, FunzioniGeneriche.LeggeNumeroLineeFile(senzaAcapo));
            Assert.Equal(0, FunzioniGeneriche.LeggeNumeroLineeFile(Path.Combine(cartella, "mancante.txt")));
        }

        [Fact]
        public void Stringhe_FileNameValidoETrimEsteso()
        {
            // Slash, dot and colon each become an underscore, while spaces and parentheses stay.
            Assert.Equal("a_b_txt", FunzioniGeneriche.FileNameValido("a/b.txt"));
            Assert.Equal("Rossi (2)_ Maria", FunzioniGeneriche.FileNameValido("Rossi (2): Maria"));
            // CR, LF, tab and space are cut from both ends, but the trailing no-break space U+00A0
            // is kept.
            Assert.Equal("ciao\u00a0", FunzioniGeneriche.TrimEsteso("\r\n\t ciao\u00a0 \n"));
        }

        [Fact]
        public void ApreFileConApplicazioneDefault_EsegueUnProgramma()
        {
            string programma = Path.Combine(cartella, "apri.sh");
            // The script writes "aperto" to its own path plus ".txt", and that file proves it ran.
            // The test needs /bin/sh and chmod, and it waits on the Process that the helper
            // returns.
            File.WriteAllText(programma, "#!/bin/sh\necho aperto > \"$0.txt\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + programma).WaitForExit();

            FunzioniGeneriche.ApreFileConApplicazioneDefault(programma).WaitForExit();

            Assert.Equal("aperto\n", File.ReadAllText(programma + ".txt"));
        }

        [Fact]
        public void IsConnectedToInternet_RispondeDalleInterfacceDiRete()
        {
            // The expected answer is computed the same way here: any interface that is up and is
            // not loopback.
            bool attesa = NetworkInterface.GetAllNetworkInterfaces().Any(i =>
                i.OperationalStatus == OperationalStatus.Up && i.NetworkInterfaceType != NetworkInterfaceType.Loopback);

            Assert.Equal(attesa, FunzioniGeneriche.IsConnectedToInternet());
        }
    }
}
