// The agency program's part: dotnet run --project example -- <portal proxy> <user> <password> <policeNo/zeyilNo>...
using System;
using System.Linq;
using TBLibrary;
using TransferLibrary;
using TransferLibrary.ServicePolice;

// args[0] is the portal proxy, args[1] and args[2] the user and password. Fewer than three
// arguments throws IndexOutOfRangeException.
var unico = new tUnico(args[1], args[2], true, args[0], new BarDurum());
foreach (string arg in args.Skip(3))
{
    // Each remaining argument is policeNo/zeyilNo. One without '/' throws
    // IndexOutOfRangeException, and any parts after a second '/' are dropped.
    unico.police.Add(new PoliceSurregate { PoliceNo = arg.Split('/')[0], ZeyilNo = arg.Split('/')[1] });
}

Console.WriteLine("pdftransfer: " + unico.pdftransfer() + " (true: some policy is left without a document)");
foreach (PoliceEklerSurregate ek in unico.ekler)
{
    Console.WriteLine("  " + ek.PoliceNo + "/" + ek.ZeyilNo + ": " + ek.DosyaAdi + ", " + ek.Dosya.Length + " bytes");
}
foreach (PoliceSurregate police in unico.police.Where(p => p.PoliceURL == null))
{
    Console.WriteLine("  " + police.PoliceNo + "/" + police.ZeyilNo + ": no document");
}
Console.WriteLine("log: " + unico.log);

var tahsilat = unico.tahsilattransfer();
Console.WriteLine("tahsilattransfer: " + tahsilat.Count + " new collections");
foreach (TahsilatHavuzuSurregate t in tahsilat)
{
    Console.WriteLine("  " + t.PoliceNo + "/" + t.ZeyilNo + " " + t.MusteriAdi + " " + t.Tutar + " " + t.ParaBirimi + " due " + t.VadeTarihi);
}
Console.WriteLine("log: " + unico.log);
