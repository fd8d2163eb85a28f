using Xunit;

public class DefaultTests
{
    [Fact]
    public void PlainUserSeesOwnComputers()
    {
        var b = new Browser("user1");
        b.Get("Default.aspx");
        Assert.Contains("PC-USER1", b.Text);
    }
}
