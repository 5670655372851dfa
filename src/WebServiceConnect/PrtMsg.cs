namespace WebServiceConnect
{
	/// <summary>
	/// The printer message that ConvertToNeededFormat fills and ConvertToBytes flattens: a header
	/// and four blocks. Every field is a byte array whose size ConvertToNeededFormat allocates.
	/// </summary>
	public class PrtMsg
	{
		public Attrib sAttrib;
		public PrtInf sPrtInf;
		public SysInf sysInf;
		public MPDBarCd barCd;
		public DpsDat dpsDat;
	}

	/// <summary>
	/// Block id, version and big-endian length, at the start of the message and of each block.
	/// </summary>
	public class Attrib
	{
		public byte[] id;
		public byte[] version;
		public byte[] length;
	}

	/// <summary>
	/// Passive printer information, block 17.
	/// </summary>
	public class PrtInf
	{
		public Attrib attrib;
		public byte[] display;
		public byte[] docClass;
		public byte[] docTypeDesc;
		public byte[] docFormNo;
		public byte[] ticketNo;
		public byte[] vendDesc;
	}

	/// <summary>
	/// System information, block 18.
	/// </summary>
	public class SysInf
	{
		public Attrib attrib;
		public byte[] hostId;
		public byte[] hostroute;
		public byte[] abFlags;
		public byte[] cpi;
		public byte[] ls;
		public byte[] tktcount;
		public byte[] groupseq;
		public byte[] vendId;
		public byte[] qDate;
		public byte[] qTime;
		public byte[] devId;
		public byte[] opType;
		public byte[] tcn;
		public byte[] agentId;
		public byte[] pcc;
		public byte[] state;
		public byte[] fpmFlags;
		public byte[] bin;
		public byte[] ret;
		public byte[] segment;
		public byte[] formType;
	}

	/// <summary>
	/// MPD bar code, block 20.
	/// </summary>
	public class MPDBarCd
	{
		public Attrib attrib;
		public byte[] repeatread;
		public byte[] barcdfont;
		public byte[] barcddist;
		public byte[] refedge;
		public byte[] position;
		public byte[] barcdwidth;
	}

	/// <summary>
	/// Document text, block 19: the stock control number and the printed data.
	/// </summary>
	public class DpsDat
	{
		public Attrib attrib;
		public byte[] scn;
		public byte[] data;
	}
}
