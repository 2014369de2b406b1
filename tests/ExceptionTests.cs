/*
 * Checks that OBSADEX's ObjectDisposedException keeps its message and its object name, and that
 * the name is empty when only a message is given.
 */
using Xunit;

namespace Tests
{
	public class ExceptionTests
	{
		[Fact]
		public void ObjectDisposedException_KeepsMessageAndObjectName()
		{
			var e = new OBSADEX.Exception.ObjectDisposedException("Port is closed.", "Scanner");
			Assert.StartsWith("Port is closed.", e.Message);
			Assert.Equal("Scanner", e.ObjectName);
			var d = new OBSADEX.Exception.ObjectDisposedException("Port is closed.");
			Assert.Equal("Port is closed.", d.Message);
			Assert.Equal("", d.ObjectName);
		}
	}
}
