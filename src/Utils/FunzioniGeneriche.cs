/*
 * Static helpers used across the program: XML serialization to files, streams and strings, gzip
 * compression of strings into Base64 text, a GET request, line counting, memory trimming, opening
 * files with their default application, and a DevExpress print preview. The string and compression
 * methods all use the same static byte, char and StringBuilder buffers and the shared UTF-8
 * encoder and decoder. Their results are right only when one such call runs at a time and the data
 * fits in buffersLength. Compressed strings start with a 4-byte length prefix that
 * DecomprimiStringa reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using System.Text;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.IO.Compression;
using System.Runtime.InteropServices;
using PROCAPE.Properties;
using PROCAPE.Report;

namespace PROCAPE.Utils
{
	public static class FunzioniGeneriche
	{
		#region Import dall'esterno

		[DllImport("wininet.dll")]
		private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

		[DllImport("kernel32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

		#endregion

		#region Funzioni relative alle stringhe

		public static string TrimEsteso(string stringa)
		{
			// Trims only newline, carriage return, tab and space from both ends; any other
			// whitespace stays.
			return stringa.Trim("\n\r\t ".ToCharArray());
		}

		#endregion

		#region Funzioni di convertitori Xml

		public static void EsportaOggettoInXml<Tipo>(Tipo oggetto, string path, XmlSerializer serializzatore)
		{
			// FileMode.Create truncates an existing file before writing.
			using (FileStream fileStreamEsportazione = new FileStream(path, FileMode.Create))
			{
				EsportaOggettoInXml<Tipo>(oggetto, fileStreamEsportazione, serializzatore);
			}
		}

		/// <summary>
		/// A null serializer is replaced with one built for Tipo; disposing the StreamWriter also
		/// closes the passed stream, so the caller cannot reuse it after this call.
		/// </summary>
		public static void EsportaOggettoInXml<Tipo>(Tipo oggetto, Stream stream, XmlSerializer serializzatore)
		{
			if (serializzatore == null)
			{
				serializzatore = new XmlSerializer(typeof(Tipo));
			}

			using (TextWriter textWriter = new StreamWriter(stream))
			{
				serializzatore.Serialize(textWriter, oggetto);
			}
		}

		public static Tipo ImportaOggettoDaXml<Tipo>(string path, XmlSerializer serializzatore)
		{
			using (FileStream fileStreamImportazione = new FileStream(path, FileMode.Open))
			{
				return ImportaOggettoDaXml<Tipo>(fileStreamImportazione, serializzatore);
			}
		}

		/// <summary>
		/// Disposing the StreamReader closes the passed stream as well, so the stream is consumed
		/// by this call.
		/// </summary>
		public static Tipo ImportaOggettoDaXml<Tipo>(Stream stream, XmlSerializer serializzatore)
		{
			if (serializzatore == null)
			{
				serializzatore = new XmlSerializer(typeof(Tipo));
			}

			using (StreamReader streamReader = new StreamReader(stream))
			{
				return (Tipo)serializzatore.Deserialize(streamReader);
			}
		}

		/// <summary>
		/// Serializes into a MemoryStream, copies its bytes into buffer1 and decodes them as UTF-8
		/// into charBuffer; the returned string is a new copy, so the shared buffers can be reused
		/// afterwards.
		/// </summary>
		public static string TrasformaOggettoInStringaXml<Tipo>(Tipo oggetto, XmlSerializer serializzatore)
		{
			if (serializzatore == null)
			{
				serializzatore = new XmlSerializer(typeof(Tipo));
			}

			int bufferLenght;
			using (MemoryStream memStream = new MemoryStream())
			{
				serializzatore.Serialize(memStream, oggetto);
				bufferLenght = (int)memStream.Length;
				memStream.Position = 0;
				memStream.Read(buffer1, 0, bufferLenght);
			}

			// Passing flush true clears the shared decoder's state, so no partial character
			// carries over into the next call.
			int charsLenght = utf8Decoder.GetChars(buffer1, 0, bufferLenght, charBuffer, 0, true);
			return new string(charBuffer, 0, charsLenght);
		}

		/// <summary>
		/// Builds the same XML text as TrasformaOggettoInStringaXml, then encodes it again as UTF-8
		/// and compresses it in the format DecomprimiStringa reads.
		/// </summary>
		public static string TrasformaOggettoInStringaXmlCompressa<Tipo>(Tipo oggetto, XmlSerializer serializzatore)
		{
			if (serializzatore == null)
			{
				serializzatore = new XmlSerializer(typeof(Tipo));
			}

			int bufferLenght;
			using (MemoryStream memStream = new MemoryStream())
			{
				serializzatore.Serialize(memStream, oggetto);
				bufferLenght = (int)memStream.Length;
				memStream.Position = 0;
				memStream.Read(buffer1, 0, bufferLenght);
			}

			int charsLenght = utf8Decoder.GetChars(buffer1, 0, bufferLenght, charBuffer, 0, true);

			using (MemoryStream memStream = new MemoryStream())
			{
				int byteLenght;
				// Setting leaveOpen to true keeps memStream usable after the GZipStream is
				// disposed. That disposal at the end of this block writes the last gzip data, so
				// memStream must be read only after it.
				using (GZipStream gzStream = new GZipStream(memStream, CompressionMode.Compress, true))
				{
					byteLenght = utf8Encoder.GetBytes(charBuffer, 0, charsLenght, buffer1, 0, true);
					gzStream.Write(buffer1, 0, byteLenght);
					gzStream.Flush();
				}

				memStream.Position = 0;
				memStream.Read(buffer2, 4, (int)memStream.Length);
				// The prefix holds the uncompressed UTF-8 byte count, not the compressed size;
				// DecomprimiStringa uses it to know how many bytes to read back.
				Array.Copy(BitConverter.GetBytes(byteLenght), 0, buffer2, 0, 4);
				// Resetting Length empties the shared builder before it is filled again.
				stringBuilderTmp.Length = 0;
				stringBuilderTmp.Append(Convert.ToBase64String(buffer2, 0, (int)memStream.Length + 4));
				return stringBuilderTmp.ToString();
			}
		}

		public static Tipo TrasformaStringaXmlInOggetto<Tipo>(string stringaXmlOggetto, XmlSerializer serializzatore)
		{
			if (serializzatore == null)
			{
				serializzatore = new XmlSerializer(typeof(Tipo));
			}

			using (XmlReader xmlReader = XmlReader.Create(new StringReader(stringaXmlOggetto)))
			{
				return (Tipo)serializzatore.Deserialize(xmlReader);
			}
		}

		#endregion

		#region Funzioni relative alla compressione

		/// <summary>
		/// Example: "abc" encodes to 3 UTF-8 bytes, so the result is the Base64 of the 4 bytes from
		/// BitConverter.GetBytes(3) followed by the gzip data.
		/// </summary>
		public static string ComprimiStringa(string stringa)
		{
			using (MemoryStream memStream = new MemoryStream())
			{
				int byteLenght;
				using (GZipStream gzStream = new GZipStream(memStream, CompressionMode.Compress, true))
				{
					byteLenght = utf8Encoder.GetBytes(stringa.ToCharArray(), 0, stringa.Length, buffer1, 0, true);
					gzStream.Write(buffer1, 0, byteLenght);
					gzStream.Flush();
				}

				memStream.Position = 0;
				memStream.Read(buffer2, 4, (int)memStream.Length);
				Array.Copy(BitConverter.GetBytes(byteLenght), 0, buffer2, 0, 4);
				return Convert.ToBase64String(buffer2, 0, (int)memStream.Length + 4);
			}
		}

		/// <summary>
		/// Reverses ComprimiStringa: it decodes the Base64, reads the length prefix, copies
		/// everything after those 4 bytes into a stream and decompresses it.
		/// </summary>
		public static string DecomprimiStringa(string stringaCompressa)
		{
			using (MemoryStream output = new MemoryStream())
			{
				byte[] input = Convert.FromBase64String(stringaCompressa);
				int decodeByteCount = BitConverter.ToInt32(input, 0);
				output.Write(input, 4, input.Length - 4);
				output.Position = 0;
				using (GZipStream gzStream = new GZipStream(output, CompressionMode.Decompress))
				{
					int byteLetti = 0;
					int letti;
					// Read can return fewer bytes than requested, so the loop keeps filling
					// buffer1 at the next offset until it reaches the prefixed count or the stream
					// ends.
					while (byteLetti < decodeByteCount && (letti = gzStream.Read(buffer1, byteLetti, decodeByteCount - byteLetti)) > 0)
					{
						byteLetti += letti;
					}
				}
				int len = utf8Decoder.GetChars(buffer1, 0, decodeByteCount, charBuffer, 0, true);
				return new string(charBuffer, 0, len);
			}
		}

		#endregion

		#region Funzioni relative alla rete

		/// <summary>
		/// Returns the WinINet connection-state result; the description flags are discarded.
		/// </summary>
		public static bool IsConnectedToInternet()
		{
			int Desc;
			return InternetGetConnectedState(out Desc, 0);
		}

		public static string FileNameValido(string fileName)
		{
			// Every character that is not a word character, hyphen, parenthesis or whitespace
			// becomes an underscore, dots included, so "a/b.txt" gives "a_b_txt".
			return Regex.Replace(fileName, @"[^\w\-\(\)\s]", "_");
		}

		public static string RichiestaHttp(string url, List<KeyValuePair<string, string>> parameters)
		{
			try
			{
				// Example: the pairs (a,1) and (b,2) build "?a=1&b=2" once the trailing "&" is
				// removed; with an empty list the lone "?" is removed instead, leaving url
				// unchanged.
				StringBuilder urlBuilder = new StringBuilder("?");
				foreach (KeyValuePair<string, string> pair in parameters)
				{
					urlBuilder.Append(WebUtility.UrlEncode(pair.Key)).Append("=").Append(WebUtility.UrlEncode(pair.Value)).Append("&");
				}
				if (urlBuilder.Length > 0)
				{
					urlBuilder.Remove(urlBuilder.Length - 1, 1);
				}

				WebRequest webRequest = WebRequest.Create(url + urlBuilder);
				webRequest.Method = "GET";
				using (WebResponse webResponse = webRequest.GetResponse())
				{
					using (Stream dataStream = webResponse.GetResponseStream())
					{
						using (StreamReader streamReader = new StreamReader(dataStream))
						{
							return streamReader.ReadToEnd();
						}
					}
				}
			}
			catch
			{
				// Any failure returns an empty string, the same result as an empty response body.
				return string.Empty;
			}
		}

		#endregion

		#region Funzioni relative ai file

		public static int LeggeNumeroLineeFile(string nomeFile)
		{
			int contatore = 0;

			// A missing file gives 0 instead of an exception; a last line without a trailing
			// newline is still counted.
			if (File.Exists(nomeFile))
			{
				using (StreamReader reader = new StreamReader(nomeFile))
				{
					while (reader.ReadLine() != null)
					{
						contatore++;
					}
				}
			}

			return contatore;
		}

		#endregion

		#region Funzioni relative alla memoria

		/// <summary>
		/// Size of each shared buffer and the capacity of stringBuilderTmp; serialized, encoded or
		/// decompressed data must fit within it.
		/// </summary>
		private const int buffersLength = 8388608;
		private static readonly byte[] buffer1 = new byte[buffersLength];
		private static readonly byte[] buffer2 = new byte[buffersLength];
		private static readonly char[] charBuffer = new char[buffersLength];
		private static readonly StringBuilder stringBuilderTmp = new StringBuilder(FunzioniGeneriche.buffersLength, FunzioniGeneriche.buffersLength);
		private static readonly System.Text.UTF8Encoding utf8Encoding = new System.Text.UTF8Encoding();
		private static readonly System.Text.Decoder utf8Decoder = utf8Encoding.GetDecoder();
		private static readonly System.Text.Encoder utf8Encoder = utf8Encoding.GetEncoder();

		/// <summary>
		/// Collects garbage and waits for finalizers. With force on Windows NT platforms, passing
		/// -1 for both sizes asks Windows to trim as many pages as it can from the process working
		/// set.
		/// </summary>
		public static void FlushMemory(bool force)
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();

			if (force)
			{
				if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				{
					SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
				}
			}
		}

		#endregion

		#region Funzioni relative ad altri programmi

		public static Process ApreFileConApplicazioneDefault(string fileName)
		{
			ProcessStartInfo psi = new ProcessStartInfo();
			psi.FileName = fileName;
			psi.WindowStyle = ProcessWindowStyle.Maximized;
			// The default ProcessStartInfo uses shell execute on .NET Framework, so a document
			// path opens in its associated application; the returned Process can be null when no
			// new process is started.
			return Process.Start(psi);
		}

		#endregion

		#region Funzioni relative alla stampa

		/// <summary>
		/// Wraps the component in a link with its own PrintingSystem and applies paper, orientation
		/// and the margins from settings. It then fills the header and footer, builds the document
		/// and shows it in a modal preview.
		/// </summary>
		public static void AnteprimaStampa(DevExpress.XtraPrinting.IPrintable componente, PaperKind tipoCarta
			, bool orizzontale, bool autoFit, string titoloForm
			, string titoloAltoStampa, string titoloBassoStampa
			, bool dataOraStampa, bool numeroPaginaStampa)
		{
			//Inizializzo il Link
			DevExpress.XtraPrinting.PrintableComponentLink componentLink = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
			componentLink.Component = componente;

			//Setto le caratteristiche di stampa
			componentLink.PaperKind = tipoCarta;
			componentLink.Landscape = orizzontale;
			componentLink.Margins = Properties.Settings.Default.MarginiStampa;

			//Imposto l'Header e il Footer
			DevExpress.XtraPrinting.PageHeaderFooter pageHeaderFooter = (DevExpress.XtraPrinting.PageHeaderFooter)componentLink.PageHeaderFooter;
			pageHeaderFooter.Header.Content.Clear();
			pageHeaderFooter.Header.Font = new Font("Arial", 12, FontStyle.Bold);
			// The three entries fill the left, center and right slots, so the top title is
			// centered.
			pageHeaderFooter.Header.Content.AddRange(new string[] { string.Empty, titoloAltoStampa, string.Empty });
			pageHeaderFooter.Footer.Content.Clear();
			// Footer slots hold the date and time on the left when requested, the bottom title in
			// the center, and the page-number text on the right.
			pageHeaderFooter.Footer.Content.AddRange(new string[] { dataOraStampa ? String.Format("{0:g}", DateTime.Now) : string.Empty
			, titoloBassoStampa
			, numeroPaginaStampa ? "Pagina " + DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active.GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId.PageInfo_PageNumberOfTotal) : string.Empty });

			//Creo il Documento
			componentLink.CreateDocument();

			//Imposto l'AutoFit
			if (autoFit)
			{
				// Set after CreateDocument, because that call builds the Document; a value of 1
				// fits the content to one page width.
				componentLink.PrintingSystem.Document.AutoFitToPagesWidth = 1;
			}

			//Mostro la FormAnteprimaReport
            using (FormAnteprimaReport formAnteprimaReport = new FormAnteprimaReport(componentLink.PrintingSystem, titoloForm))
			{
				// The preview is modal, and the using block disposes the form once it closes.
				formAnteprimaReport.ShowDialog();
			}
		}

		#endregion
	}
}
