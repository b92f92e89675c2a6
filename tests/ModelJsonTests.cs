/*
 * Each test builds a config in memory, turns it into JSON text with Newtonsoft.Json and parses it
 * straight back, so only the JSON mapping is exercised and no file is touched. The checks compare
 * every property that was set, and also the unset ones, to show defaults and null hotkeys come
 * back unchanged.
 */
using System.Collections.Generic;
using System.Windows.Input;
using AutoPlus.Model;
using Newtonsoft.Json;
using Xunit;

namespace AutoPlus.Tests
{
    public class ModelJsonTests
    {
        [Fact]
        public void KeySequenceIsReadBackWholeWithMissingHotkeyNull()
        {
            // The two steps differ on purpose: the first sets nearly every flag, the second only
            // Shift, so false flags and a null Remark are checked too.
            var config = new KeyboardKeyMulConfigJson
            {
                Name = "sequence",
                IsLoop = true,
                PerformTimes = 3,
                ModelList = new List<KeyboardAutoData>
                {
                    new KeyboardAutoData { IsOpen = true, DelayTime = 0.25m, IsCtrl = true, IsAlt = true, PressKey = Key.F5, IsLongPress = true, LongTime = 1.5m, Remark = "hold" },
                    new KeyboardAutoData { DelayTime = 2.125m, IsShift = true, PressKey = Key.A }
                }
            };

            var back = JsonConvert.DeserializeObject<KeyboardKeyMulConfigJson>(JsonConvert.SerializeObject(config));

            Assert.Equal("sequence", back.Name);
            // StartKey is never set, so it must come back null rather than as some default key.
            Assert.Null(back.StartKey);
            Assert.True(back.IsLoop);
            Assert.Equal(3, back.PerformTimes);
            Assert.Equal(2, back.ModelList.Count);
            var first = back.ModelList[0];
            Assert.True(first.IsOpen && first.IsCtrl && first.IsAlt && !first.IsShift && first.IsLongPress);
            Assert.Equal(Key.F5, first.PressKey);
            Assert.Equal(0.25m, first.DelayTime);
            Assert.Equal(1.5m, first.LongTime);
            Assert.Equal("hold", first.Remark);
            var second = back.ModelList[1];
            Assert.True(!second.IsOpen && !second.IsCtrl && !second.IsAlt && second.IsShift && !second.IsLongPress);
            Assert.Equal(Key.A, second.PressKey);
            // Decimal holds 2.125 exactly, so Equal can compare it without a tolerance.
            Assert.Equal(2.125m, second.DelayTime);
            Assert.Null(second.Remark);
        }

        [Fact]
        public void RecordedScriptIsReadBackWholeWithNullableHotkeys()
        {
            var config = new MouseKeyCustomConfigJson
            {
                Name = "script",
                IsRecordKey = true,
                IsRecordMouse = true,
                RecordKey = Key.F9,
                IsScriptV = true,
                ScriptV = 1.75m,
                ModelList = new List<ScriptItem> { new ScriptItem(), new ScriptItem() }
            };

            var back = JsonConvert.DeserializeObject<MouseKeyCustomConfigJson>(JsonConvert.SerializeObject(config));

            Assert.Equal("script", back.Name);
            Assert.True(back.IsRecordKey && back.IsRecordMouse && back.IsScriptV);
            Assert.Equal(Key.F9, back.RecordKey);
            // Only RecordKey was set; StartKey and MouseKey must come back null.
            Assert.Null(back.StartKey);
            Assert.Null(back.MouseKey);
            Assert.Equal(1.75m, back.ScriptV);
            Assert.Equal(2, back.ModelList.Count);
            // ScriptItem has no members, so each item is written as an empty JSON object; only the
            // count and non-null items can be checked.
            Assert.All(back.ModelList, Assert.NotNull);
        }
    }
}
