/*
 * The value that OlxUser wraps; nothing reads a member of it.
 */
namespace Obsalin;

public class OlxUserData
{
}
