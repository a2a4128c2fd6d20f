/*
 * Keeps all platforms in one protobuf list message that serves as both the in-memory collection
 * and the content of a JSON file. The constructor loads the file when it exists, and Save and
 * Delete rewrite the whole file after each change. The list also serves as the lock, so reads,
 * changes and file writes happen one at a time.
 */
using App.Grpc.Protobuf.pharmacyprescription.v1.DTO;
using Google.Protobuf;

namespace BackEnd.Services;

/// <summary>Keeps the prescription platforms in the order added, and saves them to a JSON file on each change.</summary>
public class PrescriptionPlatformStore
{
    private readonly string path;
    /// <summary>
    /// Also the lock object for every method, so it must stay the same instance once the
    /// constructor is done.
    /// </summary>
    private readonly PrescriptionPlatformListResDto platforms = new();

    public PrescriptionPlatformStore(IConfiguration configuration, IHostEnvironment environment)
    {
        // An absolute configured path, such as a test's temp file, replaces the content root in
        // Path.Combine.
        path = Path.Combine(environment.ContentRootPath, configuration["PrescriptionPlatformStore:Path"]);
        // Without a file the store starts empty; the first Save creates the file.
        if (File.Exists(path))
        {
            platforms = PrescriptionPlatformListResDto.Parser.ParseJson(File.ReadAllText(path));
        }
    }

    public List<PrescriptionPlatformResponse> All()
    {
        // Copied into a new list under the lock, so a concurrent change cannot disturb the
        // enumeration.
        lock (platforms) return platforms.Items.ToList();
    }

    public PrescriptionPlatformResponse Find(string id)
    {
        lock (platforms) return platforms.Items.FirstOrDefault(p => p.Id == id);
    }

    /// <summary>Adds the platform, or replaces the one with its Id.</summary>
    public void Save(PrescriptionPlatformResponse platform)
    {
        lock (platforms)
        {
            var index = IndexOf(platform.Id);
            if (index < 0) platforms.Items.Add(platform);
            else platforms.Items[index] = platform;
            Write();
        }
    }

    public bool Delete(string id)
    {
        lock (platforms)
        {
            var index = IndexOf(id);
            if (index < 0) return false;
            platforms.Items.RemoveAt(index);
            Write();
            return true;
        }
    }

    /// <summary>
    /// Callers already hold the lock.
    /// </summary>
    private int IndexOf(string id) => platforms.Items.ToList().FindIndex(p => p.Id == id);

    private void Write() => File.WriteAllText(path, JsonFormatter.Default.Format(platforms));
}
