using Xunit;
using Qualeno.DataSource.ProjectData;

namespace Qualeno.DataSource.Tests
{
    public class MaterialTests
    {
        [Fact]
        public void Smoke()
        {
            Assert.NotNull(new Material().Uuid);
        }
    }
}
