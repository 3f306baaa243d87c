/*
 * Uses xUnit to check two things. The startup window markup must be compiled into the assembly's
 * WPF resource bundle. Newtonsoft.Json must fill the login and status reply types from snake_case
 * JSON, and fields absent from the JSON must stay null. The three tests are independent and share
 * no state.
 */
using System.Collections;
using System.Linq;
using System.Resources;
using ClassroomAIBlokker;
using Newtonsoft.Json;
using Xunit;

public class JobTests
{
    [Fact]
    public void StartupWindowIsCompiledIntoResources()
    {
        var assembly = typeof(LoginResponse).Assembly;
        // WPF keeps compiled XAML in a bundle named after the assembly plus ".g.resources", with
        // lowercase ".baml" keys.
        using var stream = assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources");
        using var reader = new ResourceReader(stream);
        Assert.Contains("mainwindow.baml", reader.Cast<DictionaryEntry>().Select(e => (string)e.Key));
    }

    [Fact]
    public void LoginReplyReads()
    {
        var reply = JsonConvert.DeserializeObject<LoginResponse>(
            "{\"success\":true,\"session_token\":\"t1\",\"student_info\":{\"id\":7,\"name\":\"An\",\"username\":\"an7\"},"
            + "\"class_info\":{\"class_name\":\"4B\"}}");
        Assert.True(reply.success);
        Assert.Equal("t1", reply.session_token);
        Assert.Equal((7, "An", "an7"), (reply.student_info.id, reply.student_info.name, reply.student_info.username));
        Assert.Equal("4B", reply.class_info.class_name);
        Assert.Null(reply.error);
    }

    [Fact]
    public void StatusReplyReads()
    {
        var reply = JsonConvert.DeserializeObject<StatusResponse>(
            "{\"success\":true,\"is_blocked\":false,\"domains\":[\"a.example\"],\"ip_ranges\":[{\"start\":\"10.0.0.1\"}]}");
        Assert.True(reply.success);
        Assert.False(reply.is_blocked);
        Assert.Equal(new[] { "a.example" }, reply.domains);
        // "ips" is missing from the JSON, so it stays null rather than becoming an empty
        // collection.
        Assert.Null(reply.ips);
        Assert.Equal("10.0.0.1", reply.ip_ranges[0].start);
        // The range object gives only "start", so "end" stays null.
        Assert.Null(reply.ip_ranges[0].end);
    }
}
