/*
 * Checks that the antivirus contract types survive DataContractSerializer round trips as WCF
 * performs them. It also checks that job status and log entries render as text and display rows,
 * and that the service interfaces load as WCF contracts. The round-trip tests share OverTheWire:
 * each builds a value, passes it through, and compares fields of the copy. The last theory checks
 * the version and company attributes of the contract assemblies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using LorreTro.Antivirus.AgentService;
using LorreTro.Antivirus.Interfaces;
using LorreTro.Antivirus.Interfaces.AVManager;
using LorreTro.Antivirus.Interfaces.ManagementService;
using LorreTro.Antivirus.Interfaces.Service;
using LorreTro.Antivirus.Interfaces.TasksSheduler;
using LorreTro.Manager.Interfaces;
using Xunit;

namespace LorreTro.Antivirus.Tests
{
    public class ContractsTests
    {
        // Writes and reads back a value as WCF puts it on the wire.
        static T OverTheWire<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // Without rewinding, ReadObject would start at the end of the stream and find no XML.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void ScanJobCrossesTheWire()
        {
            var job = new AVScanJob { Id = Guid.NewGuid(), Label = "nightly", StatusEx = JobStatus.Paused,
                EngineType = AvEngineType.Sophos, ListVm = new List<VMInfo> { new VMInfo() } };
            // Each entry points back to its job, so the serializer must carry a job-to-log-to-job
            // cycle.
            job.Log.Add(new Log { Message = "first", AVScanJob = job });
            job.Log.Add(new Log { Message = "second", AVScanJob = job });

            var back = OverTheWire(job);

            Assert.Equal("nightly", back.Label);
            // Status is the stored integer and StatusEx its enum view, and both must agree after
            // the trip.
            Assert.Equal((int)JobStatus.Paused, back.Status);
            Assert.Equal(JobStatus.Paused, back.StatusEx);
            Assert.Equal(AvEngineType.Sophos, back.EngineType);
            Assert.Single(back.ListVm);
            // The log comes back as a HashSet, so messages are sorted before they are compared.
            var log = Assert.IsType<HashSet<Log>>(back.Log);
            Assert.Equal(new[] { "first", "second" }, log.Select(l => l.Message).OrderBy(m => m));
            // The back-links must point at the deserialized job itself, not at a separate copy of
            // it.
            Assert.All(log, l => Assert.Same(back, l.AVScanJob));

            // A null log must stay null rather than come back as an empty set.
            Assert.Null(OverTheWire(new AVScanJob { Log = null }).Log);
        }

        [Fact]
        public void JobStateReadsAsText()
        {
            // Status 8 maps to Paused and 0 to In Progress, and a number with no matching state,
            // such as 42, reads as Unknown.
            Assert.Equal("Paused", new AVScanJob { Status = 8 }.StatusEx.AsString());
            Assert.Equal("In Progress", new AVScanJob { Status = 0 }.StatusEx.AsString());
            Assert.Equal("Unknown", new AVScanJob { Status = 42 }.StatusEx.AsString());
        }

        [Fact]
        public void JobLogShowsAsRows()
        {
            DateTime time1 = new DateTime(2013, 5, 1, 10, 0, 0), time2 = time1.AddMinutes(5);
            // GetData splits each message into lines and skips blank ones, and only an entry's
            // first row carries its time. "a\r\n\r\nb" gives (time1, "a") and (null, "b"), and the
            // third entry, made only of line breaks, gives no row.
            var rows = LogData.GetData(new List<Log>
            {
                new Log { TimeLog = time1, Message = "a\r\n\r\nb" },
                new Log { TimeLog = time2, Message = "c" },
                new Log { TimeLog = time2, Message = "\r\n\n" },
            });

            Assert.Equal(new (DateTime?, string)[] { (time1, "a"), (null, "b"), (time2, "c") },
                rows.Select(r => (r.TimeLog, r.Message)));
        }

        [Fact]
        public void SchedulesCrossTheWire()
        {
            var next = new DateTime(2013, 6, 1, 2, 0, 0);
            var list = new List<SchedulerInfo>
            {
                new SchedulerInfo { Name = "weekly", NextRun = next, Type = Scheduler.SchedulerType.Weekly,
                    Datetime = next.AddDays(-7), EveryCount = 3 },
            };

            // Assert.Single also checks that the list keeps exactly one element after the trip.
            var back = Assert.Single(OverTheWire(list));

            Assert.Equal("weekly", back.Name);
            Assert.Equal(next, back.NextRun);
            Assert.Equal(Scheduler.SchedulerType.Weekly, back.Type);
            Assert.Equal(next.AddDays(-7), back.Datetime);
            Assert.Equal(3, back.EveryCount);
        }

        [Theory]
        [InlineData(typeof(IManagement))]
        [InlineData(typeof(IAgent))]
        [InlineData(typeof(IAgentClientCallback))]
        [InlineData(typeof(IAPWatcher))]
        [InlineData(typeof(IAPClientCallback))]
        public void ServiceContractsLoadInWcf(Type contract)
        {
            // GetContract throws if the interface is not a valid service contract, so reaching the
            // comparison already means WCF accepted it.
            var operations = ContractDescription.GetContract(contract).Operations.Select(o => o.Name);

            // Both sides are sorted, so each interface method must appear as an operation whatever
            // the declaration order.
            Assert.Equal(contract.GetMethods().Select(m => m.Name).OrderBy(n => n), operations.OrderBy(n => n));
        }

        [Theory]
        [InlineData(typeof(IManagement))]
        [InlineData(typeof(IAgent))]
        public void AssembliesCarryTheProductVersion(Type fromAssembly)
        {
            Assembly assembly = fromAssembly.Assembly;

            Assert.Equal(new Version(3, 3, 4, 4), assembly.GetName().Version);
            Assert.Equal("3.3.4.4", assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
            Assert.Equal("galtavex, Inc.", assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
            Assert.Equal("Copyright © galtavex, 2013. All rights reserved.",
                assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
        }
    }
}
