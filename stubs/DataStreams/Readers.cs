// Stand-in for the DataStreams library's CsvReader, XlsxReader and XlsReader (record readers over
// delimited text and Excel sheets): the members the Import code calls, handing on to ExcelDataReader.
using System;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace DataStreams
{
	public class ReaderSettings
	{
		public bool HasHeaders { get; set; }
		public char Delimiter { get; set; } = ',';
	}

	/// <summary>Reads the first sheet (or the text file) record by record; values are read by header name.</summary>
	public abstract class TableReader
	{
		private readonly string fileName;
		private Stream stream;
		private IExcelDataReader reader;
		private string[] headers;

		protected TableReader(string fileName)
		{
			this.fileName = fileName;
		}

		public ReaderSettings Settings { get; } = new ReaderSettings();

		public string[] Headers => headers;

		public int ColumnCount
		{
			get
			{
				if (headers == null && Settings.HasHeaders)
					ReadHeaders();
				return headers?.Length ?? Reader.FieldCount;
			}
		}

		public string GetHeader(int index) => headers[index];

		public string this[string header] => Convert.ToString(Reader.GetValue(Array.IndexOf(headers, header)));

		public bool ReadHeaders()
		{
			if (!Reader.Read())
				return false;
			headers = Enumerable.Range(0, Reader.FieldCount).Select(i => Convert.ToString(Reader.GetValue(i))).ToArray();
			return true;
		}

		public bool ReadRecord()
		{
			if (headers == null && Settings.HasHeaders)
				ReadHeaders();
			return Reader.Read();
		}

		public void Close()
		{
			reader?.Dispose();
			stream?.Dispose();
		}

		protected abstract IExcelDataReader Open(Stream stream);

		private IExcelDataReader Reader
		{
			get
			{
				if (reader == null)
				{
					stream = File.OpenRead(fileName);
					reader = Open(stream);
				}
				return reader;
			}
		}
	}
}

namespace DataStreams.Csv
{
	public class CsvReader : TableReader
	{
		public CsvReader(string fileName) : base(fileName)
		{
		}

		protected override IExcelDataReader Open(Stream stream) =>
			ExcelReaderFactory.CreateCsvReader(stream, new ExcelReaderConfiguration { AutodetectSeparators = new[] { Settings.Delimiter } });
	}
}

namespace DataStreams.Xlsx
{
	public class XlsxReader : TableReader
	{
		public XlsxReader(string fileName) : base(fileName)
		{
		}

		protected override IExcelDataReader Open(Stream stream) => ExcelReaderFactory.CreateOpenXmlReader(stream);
	}
}

namespace DataStreams.Xls
{
	public class XlsReader : TableReader
	{
		public XlsReader(string fileName) : base(fileName)
		{
		}

		protected override IExcelDataReader Open(Stream stream) => ExcelReaderFactory.CreateBinaryReader(stream);
	}
}
