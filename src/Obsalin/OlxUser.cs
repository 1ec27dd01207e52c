/*
 * Wraps one OlxUserData value in a lowercase data property.
 */
namespace Obsalin;

public class OlxUser
{
    public OlxUserData data { get; set; }
}
