/*
 * Carries a message plus an integer error code supplied by the thrower.
 */
namespace OBSADEX.Exception
{
	using System;

	public class RemoteException : System.SystemException
	{
		private	int	m_iErrCode;

		public RemoteException()
		{
		}

		public RemoteException(string msg)
			: base(msg)
		{
		}

		public RemoteException(string msg, int iErrCode)
			: base(msg)
		{
			m_iErrCode = iErrCode;
		}

		/// <summary>
		/// Returns 0 unless the two-argument constructor set it.
		/// </summary>
		public int ErrorCode
		{
			get
			{
				return m_iErrCode;
			}
		}
	}
}
