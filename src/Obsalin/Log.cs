/*
 * One step of a run, with the time it was taken.
 */
using System;

namespace Obsalin;

public class Log
{
    public DateTime Time { get; set; }
    public string Message { get; set; }
}
