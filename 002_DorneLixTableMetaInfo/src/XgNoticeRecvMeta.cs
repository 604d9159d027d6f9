/*
 * Declares a class that has only an empty default constructor and no other members.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class XgNoticeRecvMeta
	{
	public XgNoticeRecvMeta()
	{
		
	}

	}
}
