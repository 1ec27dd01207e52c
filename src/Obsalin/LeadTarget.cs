/*
 * An ad link taken from a list page, to be loaded as a lead.
 */
namespace Obsalin;

public class LeadTarget
{
    public string Id { get; set; }
    public string Url { get; set; }
}
