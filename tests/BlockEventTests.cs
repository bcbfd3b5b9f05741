/*
 * Boots the example host in memory and checks that a GET to its root renders the event block's
 * markup.
 */
namespace GALREVAN.OPACModules.BlockEvent.Tests
{
    using Microsoft.AspNetCore.Mvc.Testing;
    using Xunit;

    public class BlockEventTests
    {
        [Fact]
        public async Task RendersTheBlock()
        {
            using var factory = new WebApplicationFactory<Program>();
            // The empty JSON object is the module model string that the component deserializes.
            var html = await factory.CreateClient().GetStringAsync("/?moduleViewModel={}");
            Assert.Contains("<div class=\"block-event\">", html);
        }
    }
}
