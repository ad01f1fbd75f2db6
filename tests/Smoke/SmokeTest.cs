using Xunit;
namespace Skyline.Tests { public class SmokeTest { [Fact] public void Runs() { Assert.True(true); } } }
