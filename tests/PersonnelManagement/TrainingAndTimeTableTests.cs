/*
 * Adds the training, training request, work time norm, time sheet and import tests to the shared
 * partial test class. Course code 9 is written into tblTrainingCourse in dbGeneralData through
 * Scalar so that it reads back as a course name. Each test saves, reads, updates and deletes, and
 * checks tables with direct queries. The group time settings and the import are checked through
 * the employee rows they create, using the id they get in tblGroupTitle.
 */
using System;
using System.Linq;
using BaseInformationManagementBll;
using PersonnelManagementBll.TimeTable;
using PersonnelManagementBll.Training;
using SylaDor;
using Xunit;

namespace Tests
{
    public partial class PersonnelManagementTests
    {
        [Fact]
        public void CoursesTheirNeedsAndAttendanceAreKept()
        {
            string id = NewEmployee("Kamran").ToString();
            // The description given to code 9 is what Fetch later returns in TrainingCourse.
            db.Scalar("Insert Into tblTrainingCourse (Id, Description) Values (9, 'First aid')", "dbGeneralData");
            Assert.True(new CTraining { TrainingCourse = "9", StartDate = new DateTime(2024, 4, 1), Teacher = "Dr. Kia", Tuition = "500" }.Insert());
            CTraining course = new CTraining().Fetch().Cast<CTraining>().Single(t => t.Teacher == "Dr. Kia");
            Assert.Equal("First aid", course.TrainingCourse);
            // The fetched course holds the name in TrainingCourse, so the code is put back before
            // Update.
            course.TrainingCourse = "9";
            course.Teacher = "Dr. Kiani";
            course.EditId[0] = course.Id;
            Assert.True(course.Update());
            Assert.Equal("Dr. Kiani", db.Scalar("Select Teacher From tblTraining Where Id=" + course.Id));

            var needs = new CTrainingNeeds { Position = "12", TrainingCourse = "9" };
            Assert.True(needs.Insert());
            Assert.Contains(new CTrainingNeeds().Fetch().Cast<CTrainingNeeds>(), n => n.Position == "12" && n.TrainingCourse == "9");
            needs.Position = "13";
            // Needs are keyed by the old position and course, so the update from 12 to 13 uses 12
            // in its key, and the later delete uses 13.
            needs.EditId = new object[] { "12", "9" };
            Assert.True(needs.Update());

            var attended = new CpersonnelTraining { PersonnelId = id, TrainingId = course.Id, Mark = "18", Report = true };
            Assert.True(attended.Insert());
            attended = new CpersonnelTraining().Fetch(id).Cast<CpersonnelTraining>().Single();
            // The attendance row stores the course Id, and Fetch shows that course's name in
            // Training.
            Assert.Equal("First aid", attended.Training);
            attended.Mark = "19";
            attended.EditId = new object[] { id, course.Id };
            Assert.True(attended.Update());
            Assert.Equal(19m, Convert.ToDecimal(db.Scalar("Select Mark From tblPersonnelTraining Where PersonnelId=" + id)));

            SqlClient.CloseConnection();
            course.EditId[0] = course.Id;
            // The course can't be deleted while an attendance row refers to it. The refusal box,
            // answered OK after the Yes, must contain the given phrase.
            using (var boxes = new MessageBoxAnswer("Yes", "OK"))
            {
                Assert.False(course.Delete());
                Assert.Contains("آموزش پرسنل", boxes.Texts[1]);
            }
            needs.EditId = new object[] { "13", "9" };
            attended.EditId = new object[] { id, course.Id };
            course.EditId[0] = course.Id;
            // Needs and attendance are deleted first, so the course delete that follows succeeds.
            using (new MessageBoxAnswer("Yes"))
                Assert.True(needs.Delete() && attended.Delete() && course.Delete());
            Assert.Equal(0, db.Count("tblTraining", "Id=" + course.Id) + db.Count("tblTrainingNeeds", "TrainingCourse=9") + db.Count("tblPersonnelTraining", "PersonnelId=" + id));
        }

        [Fact]
        public void TrainingRequestListsTheDepartmentsStaff()
        {
            string a = NewEmployee("Laleh").ToString(), b = NewEmployee("Leila").ToString();
            // Both employees get department 60 statements, so the request's staff list holds both
            // even though only a was added to it.
            IssueStatement(a, "60", 1000);
            IssueStatement(b, "60", 1000);
            var request = new CTrainingRequest { Department = "60", TrainingCourse = "9", RequestDate = new DateTime(2024, 5, 1), RequestNumber = "R1" };
            request.cPersonnelRequest.Add(new CPersonnelRequest { PersonnelId = a });
            Assert.True(request.Insert());
            Assert.Contains(new CTrainingRequest().Fetch().Cast<CTrainingRequest>(), r => r.Department == "60" && r.RequestNumber == "R1");

            object[] key = { "60", new DateTime(2024, 5, 1), "9" };
            // Fetching by department, request date and course lists the department's whole staff.
            // Accept holds the personnel id of those on the request and is empty for the others.
            var staff = new CTrainingRequest().Fetch(key).cPersonnelRequest.Cast<CPersonnelRequest>().ToList();
            Assert.Equal(new[] { a, b }, staff.Select(p => p.PersonnelId).OrderBy(p => p));
            Assert.Equal(a, staff.Single(p => p.PersonnelId == a).Accept);
            Assert.Equal("", staff.Single(p => p.PersonnelId == b).Accept);

            // After the collection is replaced with both employees, the update leaves one
            // tblTrainingRequest row per employee, two for department 60.
            request.cPersonnelRequest = new CCollection { new CPersonnelRequest { PersonnelId = a }, new CPersonnelRequest { PersonnelId = b } };
            request.EditId = key;
            Assert.True(request.Update());
            Assert.Equal(2, db.Count("tblTrainingRequest", "Department=60"));

            SqlClient.CloseConnection();
            request.EditId = key;
            using (new MessageBoxAnswer("Yes"))
                Assert.True(request.Delete());
            Assert.Equal(0, db.Count("tblTrainingRequest", "Department=60"));
        }

        [Fact]
        public void WorkTimeNormsAreSetForAnEmployeeAndForAGroup()
        {
            string a = NewEmployee("Mahan").ToString(), b = NewEmployee("Mehdi").ToString();
            // The work time values are plain text, stored and compared exactly as given.
            var setting = new CPersonnelTimeTableSetting { PersonnelId = a, RunDate = RunDate, MonthlyWorkTimes = "22:000:00", DailyWorkTimes = "08:00", YearlyWorkMonths = "12" };
            Assert.True(setting.Insert());
            setting = new CPersonnelTimeTableSetting().Fetch(a).Cast<CPersonnelTimeTableSetting>().Single();
            Assert.Equal("08:00", setting.DailyWorkTimes);
            setting.DailyWorkTimes = "07:30";
            // Settings are keyed by employee and run date.
            setting.EditId = new object[] { a, RunDate };
            Assert.True(setting.Update());
            Assert.Equal("07:30", db.Scalar("Select DailyWorkTimes From tblPersonnelTimeTableSetting Where PersonnelId=" + a));

            // Only b is given a department 70 statement, so the group's filter selects b alone.
            IssueStatement(b, "70", 1000);
            var group = new CGroupTimeTableSetting();
            group.cGroupFilter.Add(new CGroupFilter { Field = "Department", Value = "70" });
            group.cGroupDetail.RunDate = RunDate;
            group.cGroupDetail.DailyWorkTimes = "06:00";
            Assert.True(group.Insert());
            long groupId = Convert.ToInt64(db.Scalar("Select Max(Id) From tblGroupTitle"));
            Assert.Equal("06:00", db.Scalar("Select DailyWorkTimes From tblPersonnelTimeTableSetting Where PersonnelId=" + b));
            // The detail is fetched by group id and changed, and the update moves b's row from
            // 06:00 to 06:30.
            group.cGroupDetail = new CGroupTimeTableSettingDetail().Fetch(groupId);
            group.cGroupDetail.DailyWorkTimes = "06:30";
            group.EditId[0] = groupId;
            Assert.True(group.Update());
            Assert.Equal("06:30", db.Scalar("Select DailyWorkTimes From tblPersonnelTimeTableSetting Where PersonnelId=" + b));

            SqlClient.CloseConnection();
            setting.EditId = new object[] { a, RunDate };
            group.EditId[0] = groupId;
            using (new MessageBoxAnswer("Yes"))
                Assert.True(setting.Delete() && group.Delete());
            // Deleting a's setting and the group removes both rows, leaving none for either
            // employee.
            Assert.Equal(0, db.Count("tblPersonnelTimeTableSetting", "PersonnelId In (" + a + "," + b + ")"));
        }

        [Fact]
        public void TimeSheetsAreKeptAndImported()
        {
            string id = NewEmployee("Nader").ToString();
            var sheet = new CPersonnelTimesTables { PersonnelId = id, RunDate = RunDate };
            sheet.cPersonnelTimes.Add(new CPersonnelTimes { AdjustDate = RunDate, PayItem = "1", Time = "01:002:30" });
            // A time sheet is keyed by employee and run date, with its entries saved alongside it.
            Assert.True(sheet.Insert());
            Assert.Equal(RunDate, new CPersonnelTimesTables().Fetch(id).Cast<CPersonnelTimesTables>().Single().RunDate);
            // The entries are fetched by employee and run date, and one is edited in place before
            // Update writes them back.
            sheet.cPersonnelTimes = new CPersonnelTimes().Fetch(id, RunDate);
            ((CPersonnelTimes)sheet.cPersonnelTimes[0]).Time = "02:000:00";
            sheet.EditId = new object[] { id, RunDate };
            Assert.True(sheet.Update());
            Assert.Equal("02:000:00", db.Scalar("Select Time From tblPersonnelTimeTable Where PersonnelId=" + id));

            var import = new CImport();
            import.cImportTitle.RunDate = RunDate;
            import.cImportTitle.FilePath = "/tmp/attendance.txt";
            import.cImportTitle.ColumnSeparator = ",";
            import.cImportDetail.Add(new CImportDetail { Start = "1", Length = "5", EqualId = "1" });
            // The imported sheet uses the next month's run date, so it doesn't share a key with
            // the sheet above.
            var imported = new CImportPersonnelTimesTables { PersonnelId = id, RunDate = RunDate.AddMonths(1) };
            imported.cPersonnelTimes.Add(new CPersonnelTimes { AdjustDate = RunDate, PayItem = "1", Time = "00:010:00" });
            import.cImportPersonnelTimesTables.Add(imported);
            Assert.True(import.Insert());
            // The import gets its id from tblGroupTitle like the groups, while its title is stored
            // in tblImportTimeTableTitle and its rows carry that id as FilterId.
            long importId = Convert.ToInt64(db.Scalar("Select Max(Id) From tblGroupTitle"));
            Assert.Equal("/tmp/attendance.txt", new CImportTitle().Fetch(importId).FilePath);
            Assert.Equal("5", ((CImportDetail)new CImportDetail().Fetch(importId)[0]).Length);
            Assert.Equal(1, db.Count("tblPersonnelTimeTable", "FilterId=" + importId));
            import.cImportTitle.FilePath = "/tmp/attendance2.txt";
            import.EditId[0] = importId;
            Assert.True(import.Update());
            Assert.Equal("/tmp/attendance2.txt", db.Scalar("Select FilePath From tblImportTimeTableTitle Where Id=" + importId));
            // Updating the title leaves the single imported row in place rather than adding
            // another.
            Assert.Equal(1, db.Count("tblPersonnelTimeTable", "FilterId=" + importId));

            SqlClient.CloseConnection();
            sheet.EditId = new object[] { id, RunDate };
            import.EditId[0] = importId;
            using (new MessageBoxAnswer("Yes"))
                Assert.True(sheet.Delete() && import.Delete());
            // Deleting the sheet and the import clears the employee's rows and the import title.
            Assert.Equal(0, db.Count("tblPersonnelTimeTable", "PersonnelId=" + id) + db.Count("tblImportTimeTableTitle", "Id=" + importId));
        }
    }
}
