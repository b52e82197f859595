// Part of the stand-in NMVS server of stubs/NmvsStub (see Program.cs): not the real service.
namespace NmvsStub;

/// <summary>The stand-in's state, loaded from its data file and changed by the requests.</summary>
public class StubData
{
    public List<User> Users { get; set; }
    public List<Product> Products { get; set; }
    public List<Batch> Batches { get; set; }
    public List<Pack> Packs { get; set; }
    public List<string> Tans { get; set; }
    public Document Terms { get; set; }
    public Document Privacy { get; set; }
}

public class User
{
    public string ClientLoginId { get; set; }
    public string UserId { get; set; }
    public string Password { get; set; }
}

public class Product
{
    public string Code { get; set; }
    public string Scheme { get; set; }
    public string Name { get; set; }
    public string Form { get; set; }
    public string Strength { get; set; }
    public string PackSize { get; set; }
}

public class Batch
{
    public string Product { get; set; }
    public string Id { get; set; }
    public string ExpDate { get; set; }
}

public class Pack
{
    public string Product { get; set; }
    public string Batch { get; set; }
    public string Sn { get; set; }
    public string State { get; set; }
    public string Reason { get; set; }
}

public class Document
{
    public string Version { get; set; }
    public string Text { get; set; }
}
