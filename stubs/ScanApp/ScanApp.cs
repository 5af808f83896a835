// Stand-in for the vendor's scan program (ScanApp.exe), which the toolbox's FaxImageConvertor starts
// to convert the pages of a received fax: "/Task 8 /InFile "faxPage" /Dir "<folder>" /NumInFiles N
// /OutFile "faxPage.pdf" ...". Task 8 reads the page images <folder>/faxPage1 .. faxPageN and writes
// them, one page each, into the PDF file named by /OutFile in the same folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace ScanApp
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			Dictionary<string, string> options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i + 1 < args.Length; i += 2)
				options[args[i].TrimStart('/')] = args[i + 1];
			string task, inFile, dir, count, outFile;
			if (!options.TryGetValue("Task", out task) || task != "8" || !options.TryGetValue("InFile", out inFile) || !options.TryGetValue("Dir", out dir)
				|| !options.TryGetValue("NumInFiles", out count) || !options.TryGetValue("OutFile", out outFile)
				|| !outFile.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
			{
				Console.Error.WriteLine("usage: ScanApp /Task 8 /InFile <prefix> /Dir <folder> /NumInFiles <n> /OutFile <name>.pdf");
				return 2;
			}
			List<string> pages = new List<string>();
			for (int n = 1; n <= int.Parse(count); n++)
				pages.Add(Path.Combine(dir, inFile + n));
			WritePdf(pages, Path.Combine(dir, outFile));
			return 0;
		}

		/// <summary>
		/// A PDF with one page per image, each page the size of its image (at the image's
		/// resolution), the image embedded as JPEG.
		/// </summary>
		private static void WritePdf(List<string> imageFiles, string pdfFile)
		{
			MemoryStream pdf = new MemoryStream();
			List<long> offsets = new List<long>();
			Write(pdf, "%PDF-1.4\n");
			StringBuilder kids = new StringBuilder();
			for (int i = 0; i < imageFiles.Count; i++)
				kids.Append(3 + 3 * i).Append(" 0 R ");
			Object(pdf, offsets, "<< /Type /Catalog /Pages 2 0 R >>");
			Object(pdf, offsets, "<< /Type /Pages /Kids [" + kids + "] /Count " + imageFiles.Count + " >>");
			for (int i = 0; i < imageFiles.Count; i++)
			{
				byte[] jpeg;
				float width, height;
				using (Image page = Image.FromFile(imageFiles[i]))
				using (Bitmap rgb = new Bitmap(page.Width, page.Height, PixelFormat.Format24bppRgb))
				using (MemoryStream encoded = new MemoryStream())
				{
					using (Graphics g = Graphics.FromImage(rgb))
						g.DrawImage(page, 0, 0, page.Width, page.Height);
					rgb.Save(encoded, ImageFormat.Jpeg);
					jpeg = encoded.ToArray();
					width = page.Width * 72f / (page.HorizontalResolution > 0 ? page.HorizontalResolution : 72f);
					height = page.Height * 72f / (page.VerticalResolution > 0 ? page.VerticalResolution : 72f);
					string size = width.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + " " + height.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
					Object(pdf, offsets, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + size + "] /Resources << /XObject << /Im0 " + (5 + 3 * i) + " 0 R >> >> /Contents " + (4 + 3 * i) + " 0 R >>");
					string draw = "q " + size.Replace(" ", " 0 0 ") + " 0 0 cm /Im0 Do Q";
					Object(pdf, offsets, "<< /Length " + draw.Length + " >>\nstream\n" + draw + "\nendstream");
					offsets.Add(pdf.Length);
					Write(pdf, (5 + 3 * i) + " 0 obj\n<< /Type /XObject /Subtype /Image /Width " + rgb.Width + " /Height " + rgb.Height
						+ " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
					pdf.Write(jpeg, 0, jpeg.Length);
					Write(pdf, "\nendstream\nendobj\n");
				}
			}
			long xref = pdf.Length;
			Write(pdf, "xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
			foreach (long offset in offsets)
				Write(pdf, offset.ToString("0000000000") + " 00000 n \n");
			Write(pdf, "trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			File.WriteAllBytes(pdfFile, pdf.ToArray());
		}

		private static void Object(MemoryStream pdf, List<long> offsets, string body)
		{
			offsets.Add(pdf.Length);
			Write(pdf, (offsets.Count) + " 0 obj\n" + body + "\nendobj\n");
		}

		private static void Write(MemoryStream pdf, string text)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			pdf.Write(bytes, 0, bytes.Length);
		}
	}
}
