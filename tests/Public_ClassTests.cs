/*
 * Checks that Public_Class.Timer_delay keeps its length after many earlier calls.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Nephlometer_OEM;
using Xunit;

/// <summary>Public_Class's waits, which every exchange with the sensor is timed by.</summary>
public class Public_ClassTests
{
    [Fact]
    public async Task Timer_delay_waits_its_full_time_however_many_waits_came_before()
    {
        // Runs on a pool thread, so a wait that never ends fails at the 30 s timeout instead of
        // hanging the test.
        Task<long[]> waits = Task.Run(() =>
        {
            for (int i = 0; i < 300; i++)
                Public_Class.Timer_delay(1);
            Stopwatch watch = new Stopwatch();
            return Enumerable.Range(0, 30).Select(i => { watch.Restart(); Public_Class.Timer_delay(30); return watch.ElapsedMilliseconds; }).ToArray();
        });
        Assert.True(await Task.WhenAny(waits, Task.Delay(30000)) == waits, "A wait never ended.");
        // 25 ms allows for timer granularity on a 30 ms wait.
        Assert.All(await waits, ms => Assert.True(ms >= 25, ms + " ms"));
    }
}
