/*
 * Tests Template as an ordered collection of titles that reports changes made through its setters.
 * It also tests which fields feed HashCode, the null rule of MusicChannelID and its Uuid.
 * Notifications is attached after the titles are added, so adding them is never recorded.
 */
using System;
using System.Collections.Generic;
using Qualeno.DataSource.TemplateData;
using Xunit;

namespace Qualeno.DataSource.Tests
{
    public class TemplateTests
    {
        [Fact]
        public void TemplateHoldsTitlesAndReportsChangesOnlyOnChange()
        {
            Template template = new Template();
            Title opening = new Title();
            Title ending = new Title();
            template.Add(opening);
            template.Add(ending);
            Notifications notifications = new Notifications(template);

            // The second pass repeats the same values, so four entries and not eight show that a
            // set to an unchanged value raises nothing.
            for (int pass = 0; pass < 2; pass++)
            {
                template.AudioFile = "theme.wav";
                template.AudioTitle = "Theme";
                template.MovieLength = 1200;
                template.Timelength = 3000;
            }

            // Enumerating the template yields the titles as ITitle in the order they were added.
            Assert.Equal(new ITitle[] { opening, ending }, template);
            Assert.Equal(new[] { "AudioFile=theme.wav", "AudioTitle=Theme", "MovieLength=1200",
                "Timelength=3000" }, notifications.Seen);
        }

        [Fact]
        public void HashCodeFollowsItsFieldsButNotTimelength()
        {
            Template template = new Template();
            List<Action> changes = new List<Action>
            {
                () => template.Name = "Holiday",
                () => template.Id = "T1",
                () => template.CategoryId = "C1",
                () => template.MovieFile = "movie.mp4",
                () => template.AudioFile = "theme.wav",
                () => template.AudioTitle = "Theme",
                () => template.MovieLength = 1200,
                () => template.PictureFile = "picture.png",
            };
            // before is read inside the loop, so each change is compared with the state just
            // before it; every listed field must therefore change the hash on its own.
            foreach (Action change in changes)
            {
                string before = template.HashCode;
                change();
                Assert.NotEqual(before, template.HashCode);
            }

            string hash = template.HashCode;
            // Changing Timelength alone must leave HashCode as it was.
            template.Timelength = 3000;
            Assert.Equal(hash, template.HashCode);
        }

        [Fact]
        public void MusicChannelIdIgnoresNull()
        {
            Template template = new Template();
            template.MusicChannelID = "channel";
            // Assigning null is ignored and does not clear the stored value.
            template.MusicChannelID = null;
            Assert.Equal("channel", template.MusicChannelID);
        }

        [Fact]
        public void EachTemplateHasItsOwnUuidUntilDisposed()
        {
            Template template = new Template();
            string uuid = template.Uuid;

            Assert.Equal(uuid, template.Uuid);
            Assert.NotEqual(uuid, new Template().Uuid);
            template.Dispose();
        }
    }
}
