/*
 * Config is an empty class with only a no-argument constructor.
 */
namespace Selnotec.XmlDll
{
    public class Config
    {
        public Config()
        {
        }
    }
}
