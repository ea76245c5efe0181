/*
 * Writes each message to standard output after a bracketed plugin tag.
 */
namespace PersistentChatMenu;

internal static class Logger
{
    public static void Message(string message) => System.Console.WriteLine($"[PersistentChatMenu] {message}");
}
