/*
 * Exercises serviceHelper through service.xml in the application base directory, each test first
 * writing or deleting that file.
 */
using System;
using System.IO;
using System.Linq;
using OpposeFishing;
using Xunit;

public class ServiceHelperTests
{
    static readonly string path = AppDomain.CurrentDomain.BaseDirectory + "service.xml";

    [Fact]
    public void SetServiceAppendsEvenDuplicates()
    {
        File.WriteAllText(path, "<urls><url>http://a.test/</url></urls>");
        Assert.True(serviceHelper.SetService("http://b.test/"));
        Assert.True(serviceHelper.SetService("http://b.test/"));
        // One existing entry plus two identical additions gives three paths: duplicates are kept
        // and appended after existing entries.
        Assert.Equal(new[] { "http://a.test/", "http://b.test/", "http://b.test/" }, serviceHelper.GetServiceList().Select(s => s.Path));
    }

    [Fact]
    public void GetServiceListReadsOnlyUrlsUnderRootInOrder()
    {
        // The url nested under x is skipped, and document order, b before a, is kept.
        File.WriteAllText(path, "<urls><url>http://b.test/</url><x><url>http://x.test/</url></x><url>http://a.test/</url></urls>");
        Assert.Equal(new[] { "http://b.test/", "http://a.test/" }, serviceHelper.GetServiceList().Select(s => s.Path));
    }

    [Fact]
    public void LoadErrorReachesCaller()
    {
        File.Delete(path);
        // With the file gone, both reading and adding throw instead of returning empty or false.
        Assert.Throws<FileNotFoundException>(() => serviceHelper.GetServiceList());
        Assert.Throws<FileNotFoundException>(() => serviceHelper.SetService("http://a.test/"));
    }
}
