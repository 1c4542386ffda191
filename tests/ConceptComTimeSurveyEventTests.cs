namespace Tests
{
    using System;
    using ComSource;
    using ConceptComTimeSurvey;
    using Xunit;

    public class ConceptComTimeSurveyEventTests
    {
        private readonly ComEventSource server = new ComEventSource(typeof(__cptTimeSurveyQty));

        private readonly Type source = typeof(__cptTimeSurveyQty);

        [Fact]
        public void ChangeRilRightCallsEachHandlerUntilItIsRemovedAndTheLastRemoveReleases()
        {
            __cptTimeSurveyQty_Event survey = this.server.GetEventInterface<__cptTimeSurveyQty_Event>();
            int first = 0, second = 0;
            __cptTimeSurveyQty_ChangeRilRightEventHandler firstHandler = () => first++;
            __cptTimeSurveyQty_ChangeRilRightEventHandler secondHandler = () => second++;
            survey.ChangeRilRight += firstHandler;
            survey.ChangeRilRight += secondHandler;
            this.server.Raise(this.source, 1);
            Assert.Equal(new[] { 1, 1 }, new[] { first, second });

            survey.ChangeRilRight -= firstHandler;
            this.server.Raise(this.source, 1);
            Assert.Equal(new[] { 1, 2 }, new[] { first, second });
            Assert.False(this.server.Released(this.source));

            survey.ChangeRilRight -= secondHandler;
            Assert.Equal(0, this.server.SinkCount(this.source));
            Assert.True(this.server.Released(this.source));

            survey.ChangeRilRight += firstHandler;
            this.server.Raise(this.source, 1);
            Assert.Equal(2, first);
            survey.ChangeRilRight -= firstHandler;
            Assert.True(this.server.Released(this.source));
        }

        [Fact]
        public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint()
        {
            __cptTimeSurveyQty_Event survey = this.server.GetEventInterface<__cptTimeSurveyQty_Event>();
            int calls = 0;
            survey.ChangeRilRight += () => calls++;
            survey.ChangeRilRight += () => calls++;

            ((IDisposable)survey).Dispose();
            this.server.Raise(this.source, 1);

            Assert.Equal(0, calls);
            Assert.Equal(0, this.server.SinkCount(this.source));
            Assert.True(this.server.Released(this.source));
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedDoesNothing()
        {
            __cptTimeSurveyQty_Event survey = this.server.GetEventInterface<__cptTimeSurveyQty_Event>();
            survey.ChangeRilRight -= () => { };

            int calls = 0;
            __cptTimeSurveyQty_ChangeRilRightEventHandler added = () => calls++;
            survey.ChangeRilRight += added;
            survey.ChangeRilRight -= () => { };
            this.server.Raise(this.source, 1);

            Assert.Equal(1, calls);
            survey.ChangeRilRight -= added;
        }
    }
}
