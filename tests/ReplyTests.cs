/*
 * Checks with xUnit that Newtonsoft.Json binds two reply shapes: the slice-upload reply into
 * RootObject and the upload-finished reply into Root2Object.
 */
using CyvaTro.CosApi;
using Newtonsoft.Json;
using Xunit;

public class ReplyTests
{
    [Fact]
    public void BindsSliceUploadReply()
    {
        var reply = JsonConvert.DeserializeObject<RootObject>("""{"code":0,"message":"SUCCESS","request_id":"r1","data":{"filesize":3145728,"listparts":[{"offset":0,"datalen":1048576},{"offset":1048576,"datalen":2097152}],"session":"s1","sha":"ab12","slice_size":1048576}}""");
        // The values are compared as strings, so JSON numbers must bind as text such as "0".
        Assert.Equal(["0", "SUCCESS", "r1"], [reply.code, reply.message, reply.request_id]);
        Assert.Equal(["3145728", "s1", "ab12", "1048576"], [reply.data.filesize, reply.data.session, reply.data.sha, reply.data.slice_size]);
        // Each part becomes "offset:datalen". The second starts at 1048576 and spans 2097152, so
        // it ends at the 3145728 filesize.
        Assert.Equal(["0:1048576", "1048576:2097152"], reply.data.listparts.ConvertAll(p => p.offset + ":" + p.datalen));
    }

    [Fact]
    public void BindsUploadFinishedReply()
    {
        var reply = JsonConvert.DeserializeObject<Root2Object>("""{"code":0,"message":"SUCCESS","request_id":"r2","data":{"access_url":"http://files.example/a.bin"}}""");
        Assert.Equal(["0", "SUCCESS", "r2", "http://files.example/a.bin"], [reply.code, reply.message, reply.request_id, reply.data.access_url]);
    }
}
