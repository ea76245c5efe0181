namespace PersistentChatMenu;

internal static class ChaseLogger
{
    public static void Message(string message) => System.Console.WriteLine($"[PersistentChatMenu] {message}");
}
