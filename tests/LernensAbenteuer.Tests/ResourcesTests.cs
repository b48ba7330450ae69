using System.Drawing;
using System.Linq;
using System.Reflection;
using LernensAbenteuer.Properties;
using Xunit;

namespace LernensAbenteuer.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void Jede_Eigenschaft_gibt_ihr_Bild_aus_der_Ressourcendatei()
        {
            PropertyInfo[] bilder = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
            // Pins the number of Bitmap properties, so adding or dropping a picture in the
            // resources fails here.
            Assert.Equal(33, bilder.Length);
            foreach (PropertyInfo p in bilder)
            {
                Assert.True(p.GetValue(null) is Bitmap, p.Name);
            }
        }
    }
}
