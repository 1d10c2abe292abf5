using System.Threading.Tasks;

namespace VRMShaders
{
    public interface IAwaitCaller
    {
        Task NextFrame();
    }

    // No frame loop runs here, so the next frame is now.
    public class ImmediateCaller : IAwaitCaller
    {
        public Task NextFrame() => Task.CompletedTask;
    }
}
