/*
 * Adds each command-line URL through serviceHelper, reporting the result, then prints every stored
 * service path.
 */
using System;
using OpposeFishing;

class Program
{
    static void Main(string[] args)
    {
        foreach (string url in args)
            Console.WriteLine(serviceHelper.SetService(url) ? "added" : "not added");
        foreach (UrlService service in serviceHelper.GetServiceList())
            Console.WriteLine(service.Path);
    }
}
