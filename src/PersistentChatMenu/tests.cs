/*
 * Loads the plugin, presses two chat menu buttons and then highlights a third, checking that the
 * menu stays open on the last node, that only the second press blinks, and that the highlight is
 * kept.
 */
#:package xunit.v3@3.2.2
#:project PersistentChatMenu/PersistentChatMenu.csproj
#:property PublishAot=false
using PersistentChatMenu;
using Xunit;

public class Tests
{
    [Fact]
    public void MenuStaysOpenBlinksAndHighlightsOnLastNode()
    {
        new EntryPoint().Load();
        var menu = new PUI_CommunicationMenu();
        menu.MoveNext(0);
        menu.MoveNext(1);
        menu.SetHighlight(2);
        Assert.False(menu.m_buttons[0].Blinked);
        Assert.True(menu.m_buttons[1].Blinked);
        Assert.True(menu.IsOpen);
        Assert.Equal(2, menu.Highlighted);
        Assert.True(menu.m_menu.CurrentNode.IsLastNode);
    }
}
