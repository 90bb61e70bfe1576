// Stand-in for the publisher's registration server, which is outside this project. It serves
// the routes that the client's ApiReg calls and keeps the registrations in memory. It issues no
// activation code and grants no licence: a stored record keeps Show false and the ActivateCode
// it was sent. Listen where ApiReg's ApiUrl points, e.g. --urls http://127.0.0.1:5080
using VnKey;

var app = WebApplication.CreateBuilder(args).Build();
var records = new List<dangkyVnkey>();

app.MapGet("/api/dangky", (string email, string dienthoai, int loai) =>
{
    lock (records)
    {
        dangkyVnkey dto = records.FirstOrDefault(r => string.Equals(r.Email, email, StringComparison.OrdinalIgnoreCase)
            && r.Dienthoai == dienthoai && r.Loai == loai);
        return dto == null ? Results.NotFound() : Results.Ok(dto);
    }
});

app.MapGet("/api/dangky/{id:int}", (int id) =>
{
    lock (records)
    {
        dangkyVnkey dto = records.FirstOrDefault(r => r.Id == id);
        return dto == null ? Results.NotFound() : Results.Ok(dto);
    }
});

app.MapPost("/api/dangky", (dangkyVnkey dto) =>
{
    lock (records)
    {
        dto.Id = records.Count + 1;
        dto.Show = false;
        records.Add(dto);
        return dto;
    }
});

app.MapPost("/api/sendmail", (EmailModel mail) =>
{
    Console.WriteLine("sendmail to {0}: {1}", mail.Email, mail.Subject);
    return string.Format("Đã gửi \"{0}\" đến {1}", mail.Subject, mail.Email);
});

app.Run();
