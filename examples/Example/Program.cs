/*
 * Sends a paused scan job through DataContractSerializer the way WCF carries it, reads it back,
 * and prints the copy's state, its log as rows, and the names of the management contract's
 * operations.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using LorreTro.Antivirus.Interfaces;
using LorreTro.Antivirus.Interfaces.AVManager;
using LorreTro.Antivirus.Interfaces.ManagementService;

// A paused scan job with two log entries, sent and read back as WCF would, then shown as a console would.
var job = new AVScanJob { Id = Guid.NewGuid(), Label = "Nightly scan of web-01", StatusEx = JobStatus.Paused };
job.Log.Add(new Log { TimeLog = DateTime.Now.AddMinutes(-5), Message = "Scan started", AVScanJob = job });
// GetData drops the blank line inside this message, so the entry prints as two rows and only the
// first shows a time.
job.Log.Add(new Log { TimeLog = DateTime.Now, Message = "Scanned C:\\Windows\r\n\r\nPaused by operator", AVScanJob = job });

var serializer = new DataContractSerializer(typeof(AVScanJob));
using var stream = new MemoryStream();
serializer.WriteObject(stream, job);
// Rewinds so ReadObject starts at the written XML rather than at the end of the stream.
stream.Position = 0;
var received = (AVScanJob)serializer.ReadObject(stream);

Console.WriteLine($"{received}: {received.StatusEx.AsString()}");
// The log comes back as a HashSet, which keeps no order, so it is sorted by time before it becomes
// rows.
foreach (LogData row in LogData.GetData(received.Log.OrderBy(l => l.TimeLog).ToList()))
    Console.WriteLine($"  {row.TimeLog,-22} {row.Message}");

Console.WriteLine("IManagement operations:");
foreach (OperationDescription operation in ContractDescription.GetContract(typeof(IManagement)).Operations)
    Console.WriteLine($"  {operation.Name}");
