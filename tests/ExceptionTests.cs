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
		}
	}
}
