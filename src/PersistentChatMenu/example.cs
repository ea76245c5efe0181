#:project PersistentChatMenu/PersistentChatMenu.csproj
#:property PublishAot=false
// Loads the plugin as BepInEx does, then points at and presses each button given, as a player would.
new PersistentChatMenu.EntryPoint().Load();
var menu = new PUI_CommunicationMenu();
foreach (var arg in args)
{
    // Non-numbers throw, and values outside 0 to 2 throw at m_buttons[i], which holds three
    // buttons.
    int i = int.Parse(arg);
    menu.SetHighlight(i);
    menu.MoveNext(i);
    Console.WriteLine($"button {i}: highlighted {menu.Highlighted == i}, blinked {menu.m_buttons[i].Blinked}, open {menu.IsOpen}");
}
