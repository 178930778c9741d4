// Starts the stand-in for the insurer's agency portal:
//   dotnet run --project stubs/Portal -- <port> <data.json>
using System;
using System.IO;
using System.Threading;
using Portal;

var veri = PortalVerisi.Oku(File.ReadAllText(args[1]));
using var portal = new AcentePortali(int.Parse(args[0]), veri);
portal.Baslat();
Console.WriteLine("Stand-in portal on http://127.0.0.1:" + args[0] + "/ (Ctrl+C stops it)");
Thread.Sleep(Timeout.Infinite);
