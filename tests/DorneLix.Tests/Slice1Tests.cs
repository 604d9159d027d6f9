using DorneLix;
using DorneLix.Shared;
using DorneLix.Util;
using Xunit;

namespace DorneLix.Tests
{
    public class Slice1Tests
    {
        private class Pooled : IPooling
        {
            public int disposed;
            public void Dispose() { disposed++; }
        }

        [Fact]
        public void HeroCombatPowerAddsTheLevelTermAfterTheRoot()
        {
            double[] saved = (double[])Calculation.combat_power_factor.Clone();
            try
            {
                System.Array.Clear(Calculation.combat_power_factor, 0, Calculation.combat_power_factor.Length);
                Calculation.combat_power_factor[(int)Calculation.CombatPawerFactor.CP_FACTOR_HP] = 1;
                Calculation.combat_power_factor[(int)Calculation.CombatPawerFactor.CP_FACTOR_LEVEL] = 2;
                Calculation.combat_power_factor[(int)Calculation.CombatPawerFactor.CP_FACTOR_ALL] = 1;
                Assert.Equal(110, Calculation.HeroCombatPower(10000, 0, 0, 0, 0, 0, 5));
            }
            finally
            {
                System.Array.Copy(saved, Calculation.combat_power_factor, saved.Length);
            }
        }

        [Fact]
        public void ChineseNumeralsCollapseZerosAndLeadingTen()
        {
            Assert.Equal("一千零五", ConvertIntToChinese.ConvertInt(1005));
            Assert.Equal("十五", ConvertIntToChinese.ConvertInt(15));
        }

        [Fact]
        public void BitFlagsFromTheServerAreReadLowBitFirst()
        {
            var flags = new BitFlagSetProxy();
            Assert.True(flags.Init(new byte[] { 0x04, 0x01 }));
            Assert.True(flags.GetFlagByIndex(2));
            Assert.True(flags.GetFlagByIndex(8));
            Assert.False(flags.GetFlagByIndex(3));
            Assert.False(flags.GetFlagByIndex(16));
        }

        [Fact]
        public void PoolDisposesAReturnedObjectAndHandsItOutAgain()
        {
            var pool = new ObjectPool<Pooled>(1);
            Pooled a = pool.AllocT();
            pool.Dealloc(a);
            Assert.Equal(1, a.disposed);
            Assert.Equal(0, pool.alive);
            Assert.Same(a, pool.AllocT());
        }
    }
}
