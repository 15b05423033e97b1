-- Sample data of the SQL Server stand-in's database: what a user needs to try the fee extension page.
-- College 13, user 30, batch 2025; dates are relative to today. Load after db/schema.sql and setup.sql.

insert into collinfo values (13, 'Sample College of Arts and Science');
-- Student_type 1: the fee category and concession lists filter on user_code.
insert into Master_Settings values ('Student_type', '1', 30);
-- Names shown for the labels whose markup text is the key.
insert into Master_Settings values ('Stream', 'Course Type', 30), ('Roll No', 'Roll Number', 30);
-- FineFeesType 0: fines are summed per fee category.
insert into New_InsSettings values ('FineFeesType', '0', 30, 13);

-- Fee categories (the semesters; TextCriteria 'FEECA') and due extension reasons ('FEExt').
insert into TextValTable (TextCode, TextVal, TextCriteria, college_code) values
    (1, '1 Semester', 'FEECA', 13), (2, '2 Semester', 'FEECA', 13), (3, '3 Semester', 'FEECA', 13), (4, '4 Semester', 'FEECA', 13),
    (11, 'Financial difficulty', 'FEExt', 13), (12, 'Scholarship awaited', 'FEExt', 13), (13, 'Medical grounds', 'FEExt', 13);
alter table TextValTable alter column TextCode restart with 101;
insert into FeeCategory values ('1 Semester', 30, null, 13), ('2 Semester', 30, null, 13), ('3 Semester', 30, null, 13), ('4 Semester', 30, null, 13);
insert into fee_info values ('1 Semester', 13), ('2 Semester', 13), ('3 Semester', 13), ('4 Semester', 13);
insert into Consession_Master values (1, 'Merit Scholarship', 30, null, 13), (2, 'Sports Quota', 30, null, 13), (3, 'Staff Ward', 30, null, 13);

-- Finance years from 1 April: 2 is the current one, 1 the one before.
insert into FM_FinYearMaster
    select 2, s, s + interval '1 year' - interval '1 day', 13 from (select date_trunc('year', current_date - interval '3 months') + interval '3 months' as s) y
    union all
    select 1, s - interval '1 year', s - interval '1 day', 13 from (select date_trunc('year', current_date - interval '3 months') + interval '3 months' as s) y;

-- Headers and ledgers; header 9 holds the fine ledgers.
insert into FM_HeaderMaster values (1, 'TUITION FEES', 13), (2, 'EXAM FEES', 13), (3, 'HOSTEL FEES', 13), (9, 'FINE', 13);
insert into FM_LedgerMaster values (11, 'Tuition Fee', 1, 13), (12, 'Development Fee', 1, 13), (21, 'Exam Fee', 2, 13),
    (31, 'Hostel Fee', 3, 13), (91, 'Late Fee Fine', 9, 13), (92, 'Late Payment Penalty', 9, 13);

insert into Course values (1, 'B.Sc'), (2, 'B.Com'), (3, 'B.A'), (4, 'BBA');
insert into Department values (1, 'Computer Science'), (2, 'Mathematics'), (3, 'Physics'), (4, 'Commerce'), (5, 'Corporate Secretaryship'),
    (6, 'English'), (7, 'Economics'), (8, 'Business Administration'), (9, 'Chemistry');
insert into Degree values (101, 1, 1, 13), (102, 1, 2, 13), (103, 1, 3, 13), (104, 2, 4, 13), (105, 2, 5, 13),
    (106, 3, 6, 13), (107, 3, 7, 13), (108, 4, 8, 13), (109, 1, 9, 13);

-- Students: app_no 1001-1009, roll R25001-R25009, register 2513001-2513009, admission AD25001-AD25009,
-- application APP25001-APP25009, each in a degree of its own so each case is seen alone. Every one
-- also has 2 Semester tuition due in 60 days (plain dues, no fine: last insert below).
insert into Registration values
    (1001, 'R25001', '2513001', 'AD25001', 'Arun Kumar', 2025, 101, 3, 'A', 13),
    (1002, 'R25002', '2513002', 'AD25002', 'Bhavya Sri', 2025, 102, 2, 'A', 13),
    (1003, 'R25003', '2513003', 'AD25003', 'Charan Raj', 2025, 103, 2, 'A', 13),
    (1004, 'R25004', '2513004', 'AD25004', 'Divya Menon', 2025, 104, 2, 'A', 13),
    (1005, 'R25005', '2513005', 'AD25005', 'Ezhil Arasan', 2025, 105, 2, 'B', 13),
    (1006, 'R25006', '2513006', 'AD25006', 'Farhana Begum', 2025, 106, 2, 'A', 13),
    (1007, 'R25007', '2513007', 'AD25007', 'Gokul Nath', 2025, 107, 2, 'A', 13),
    (1008, 'R25008', '2513008', 'AD25008', 'Harini Devi', 2025, 108, 2, 'A', 13),
    (1009, 'R25009', '2513009', 'AD25009', 'Imran Khan', 2025, 109, 2, 'A', 13);
insert into applyn select app_no, 'APP' || substr(Roll_No, 2), Stud_Name, college_code, Batch_Year, degree_code from Registration;

-- 1001 Arun Kumar: plain dues in 1 Semester (tuition part paid), a paid-up development fee (BalAmount 0,
-- shown with "show all" only), exam fee due in 2 Semester.
insert into FT_FeeAllot values
    (1, 1001, 1, 11, current_date - 90, 1, 1, 25000, 0, null, 25000, 0, 10000, 15000, 0, current_date - 20, 0, current_date - 90, 2),
    (2, 1001, 1, 12, current_date - 90, 1, 1, 5000, 0, null, 5000, 0, 5000, 0, 0, current_date - 20, 0, current_date - 90, 2),
    (3, 1001, 2, 21, current_date - 90, 2, 1, 1500, 0, null, 1500, 0, 0, 1500, 0, current_date + 60, 0, current_date - 90, 2);
insert into ft_findailytransaction values (1001, 1, 11, 1, current_date - 40, 10000, 0, 2), (1001, 1, 12, 1, current_date - 30, 5000, 0, 2);

-- 1002 Bhavya Sri: 1 Semester tuition already extended (save 1) into two instalments; the grid shows them under the row.
insert into FT_FeeAllot values (4, 1002, 1, 11, current_date - 90, 1, 1, 25000, 0, null, 25000, 0, 0, 25000, 0, current_date - 5, 0, current_date - 90, 2);
insert into FeesDueExt values
    (1002, 1, 11, 1, 25000, current_date - 5, 12500, current_date + 15, '12', 2, 0, 30, 1),
    (1002, 1, 11, 1, 25000, current_date - 5, 12500, current_date + 45, '12', 2, 0, 30, 1);

-- Fine rows (FINE-<semester>) go to fine header 9, ledgers 91/92: the link value's '~' parts 2, 3, 4.
insert into New_InsSettings select '2025-' || d || '-FineLedgerValue-11', '0~0~9~91~92', 30, 13 from unnest(array[103, 104, 105, 106, 108, 109]) d;
insert into New_InsSettings values ('2025-107-FineLedgerValue-31', '0~0~9~91~92', 30, 13);

-- 1003 Charan Raj: common fine (setting 0), type 1: 500 once, tuition 20 days overdue -> fine 500.
insert into FT_FeeAllot values (5, 1003, 1, 11, current_date - 90, 1, 1, 25000, 0, null, 25000, 0, 0, 25000, 0, current_date - 20, 0, current_date - 90, 2);
insert into Fm_FineMaster values (1, 1, 0, 0, 500, current_date - 20, 1, 11, 1, 103, 2025, 13, 2, 0, 0, null);

-- 1004 Divya Menon: common fine, type 2: 10 per working day, 10 days overdue with a holiday 5 days ago -> fine 90.
insert into FT_FeeAllot values (6, 1004, 1, 11, current_date - 90, 1, 1, 25000, 0, null, 25000, 0, 0, 25000, 0, current_date - 10, 0, current_date - 90, 2);
insert into Fm_FineMaster values (2, 2, 0, 0, 10, current_date - 10, 1, 11, 1, 104, 2025, 13, 2, 0, 0, null);
insert into holidaystudents values (104, current_date - 5, 'Local holiday', 13);

-- 1005 Ezhil Arasan: common fine, type 3: 100 for 1-15 days late, 250 for 16-30; 20 days overdue -> fine 250.
insert into FT_FeeAllot values (7, 1005, 1, 11, current_date - 90, 1, 1, 25000, 0, null, 25000, 0, 0, 25000, 0, current_date - 20, 0, current_date - 90, 2);
insert into Fm_FineMaster values (3, 3, 1, 15, 100, current_date - 20, 1, 11, 1, 105, 2025, 13, 2, 0, 0, null),
    (4, 3, 16, 30, 250, current_date - 20, 1, 11, 1, 105, 2025, 13, 2, 0, 0, null);

-- 1006 Farhana Begum: per day fine with individual setting (setting 3), type 2: 20 per working day while the
-- balance exceeds the 5000 limit; 7 days overdue -> fine 140.
insert into FT_FeeAllot values (8, 1006, 1, 11, current_date - 90, 1, 1, 25000, 0, null, 25000, 0, 0, 25000, 0, current_date - 7, 0, current_date - 90, 2);
insert into Fm_FineMaster values (5, 2, 0, 0, 20, current_date - 7, 1, 11, 1, 106, 2025, 13, 2, 3, 3, null);
insert into ft_perdayindividualsetting values (1, 11, 5000, 13);

-- 1007 Gokul Nath: monthly hostel fee (setting 2) paid month by month, type 2 for this month: 25 per
-- working day, 4 days overdue -> fine 100 (its row is keyed by semester, month and ledger).
insert into FT_FeeAllot values (9, 1007, 3, 31, current_date - 90, 1, 1, 12000, 0, null, 12000, 0, 4000, 8000, 0, current_date - 4, 0, current_date - 90, 2);
insert into ft_feeallotmonthly select '9', extract(month from current_date - 4 + m * interval '1 month'), extract(year from current_date - 4 + m * interval '1 month'),
    2000, case when m < -1 then 2000 else 0 end, case when m < -1 then 0 else 2000 end from generate_series(-3, 2) m;
insert into Fm_FineMaster values (6, 2, 0, 0, 25, current_date - 4, 3, 31, 1, 107, 2025, 13, 2, 2, 2, extract(month from current_date - 4));

-- 1008 Harini Devi: the type 1 fine of 1003, cancelled for her 1 Semester -> no fine row.
insert into FT_FeeAllot values (10, 1008, 1, 11, current_date - 90, 1, 1, 25000, 0, null, 25000, 0, 0, 25000, 0, current_date - 20, 0, current_date - 90, 2);
insert into Fm_FineMaster values (7, 1, 0, 0, 500, current_date - 20, 1, 11, 1, 108, 2025, 13, 2, 0, 0, null);
insert into FT_FineCancelSetting values (1008, 1, 13);

-- 1009 Imran Khan: the type 1 fine of 1003, edited to 200 in ft_fineedit -> fine 200.
insert into FT_FeeAllot values (11, 1009, 1, 11, current_date - 90, 1, 1, 25000, 0, null, 25000, 0, 0, 25000, 0, current_date - 20, 0, current_date - 90, 2);
insert into Fm_FineMaster values (8, 1, 0, 0, 500, current_date - 20, 1, 11, 1, 109, 2025, 13, 2, 0, 0, null);
insert into ft_fineedit values (1009, 1, 11, 1, 200, '11', null);

-- Everyone: 2 Semester tuition, due in 60 days.
insert into FT_FeeAllot (FeeAllotPK, App_No, HeaderFK, LedgerFK, AllotDate, FeeCategory, PayMode, FeeAmount, DeductAmout, TotalAmount,
    RefundAmount, PaidAmount, BalAmount, FromGovtAmt, DueDate, FineAmount, PayStartDate, FinYearFK)
    select 100 + app_no - 1000, app_no, 1, 11, current_date - 90, 2, 1, 25000, 0, 25000, 0, 0, 25000, 0, current_date + 60, 0, current_date - 90, 2
    from Registration;

-- Reasons/dialogs helper (app_no 980-999): 980 Janani Priya adds a reason and saves an extension with it,
-- 981 Karthik Raja opens the concession dialog; each has 1 Semester tuition due in 10 days, 980 an exam fee too.
insert into Registration values
    (980, 'R25980', '2513980', 'AD25980', 'Janani Priya', 2025, 101, 1, 'A', 13),
    (981, 'R25981', '2513981', 'AD25981', 'Karthik Raja', 2025, 101, 1, 'A', 13);
insert into applyn values (980, 'APP25980', 'Janani Priya', 13, 2025, 101), (981, 'APP25981', 'Karthik Raja', 13, 2025, 101);
insert into FT_FeeAllot values
    (980, 980, 1, 11, current_date - 90, 1, 1, 20000, 0, null, 20000, 0, 0, 20000, 0, current_date + 10, 0, current_date - 90, 2),
    (981, 981, 1, 11, current_date - 90, 1, 1, 20000, 0, null, 20000, 0, 0, 20000, 0, current_date + 10, 0, current_date - 90, 2),
    (982, 980, 2, 21, current_date - 90, 1, 1, 1500, 0, null, 1500, 0, 0, 1500, 0, current_date + 10, 0, current_date - 90, 2);

-- Pop-up helper (app_no 950-979): 950 extends two 1 Semester dues in instalments, 951 has an extension already
-- (due date checks), 952 saves a concession, 953 a fee amount, 954 edits its fine (own setting: batch 2024,
-- type 1, 300), 955 tries the recalculations (tuition with concession and part paid, exam fee), 958 has two
-- dues with only the second extended (to +30 days), 959 saves instalments of two dues with a concession.
insert into Registration values
    (950, 'R25950', '2513950', 'AD25950', 'Lakshmi Narayan', 2025, 101, 1, 'A', 13),
    (951, 'R25951', '2513951', 'AD25951', 'Meena Kumari', 2025, 101, 1, 'A', 13),
    (952, 'R25952', '2513952', 'AD25952', 'Naveen Babu', 2025, 101, 1, 'A', 13),
    (953, 'R25953', '2513953', 'AD25953', 'Oviya Selvam', 2025, 101, 1, 'A', 13),
    (954, 'R25954', '2513954', 'AD25954', 'Prakash Rao', 2024, 101, 3, 'A', 13),
    (955, 'R25955', '2513955', 'AD25955', 'Revathi Mohan', 2025, 101, 1, 'A', 13),
    (958, 'R25958', '2513958', 'AD25958', 'Sangeetha Raman', 2025, 101, 1, 'A', 13),
    (959, 'R25959', '2513959', 'AD25959', 'Tharun Vijay', 2025, 101, 1, 'A', 13);
insert into applyn select app_no, 'APP' || substr(Roll_No, 2), Stud_Name, college_code, Batch_Year, degree_code from Registration where app_no between 950 and 959;
insert into FT_FeeAllot values
    (950, 950, 1, 11, current_date - 90, 1, 1, 20000, 0, null, 20000, 0, 0, 20000, 0, current_date + 10, 0, current_date - 90, 2),
    (956, 950, 1, 12, current_date - 90, 1, 1, 4000, 0, null, 4000, 0, 0, 4000, 0, current_date + 10, 0, current_date - 90, 2),
    (951, 951, 1, 11, current_date - 90, 1, 1, 20000, 0, null, 20000, 0, 0, 20000, 0, current_date + 10, 0, current_date - 90, 2),
    (952, 952, 1, 11, current_date - 90, 1, 1, 20000, 0, null, 20000, 0, 0, 20000, 0, current_date + 10, 0, current_date - 90, 2),
    (953, 953, 1, 11, current_date - 90, 1, 1, 20000, 0, null, 20000, 0, 0, 20000, 0, current_date + 10, 0, current_date - 90, 2),
    (954, 954, 1, 11, current_date - 90, 1, 1, 20000, 0, null, 20000, 0, 0, 20000, 0, current_date - 15, 0, current_date - 90, 2),
    (955, 955, 1, 11, current_date - 90, 1, 1, 20000, 2000, null, 18000, 0, 3000, 15000, 0, current_date + 10, 0, current_date - 90, 2),
    (957, 955, 2, 21, current_date - 90, 1, 1, 1500, 0, null, 1500, 0, 0, 1500, 0, current_date + 10, 0, current_date - 90, 2),
    (958, 958, 1, 11, current_date - 90, 1, 1, 20000, 0, null, 20000, 0, 0, 20000, 0, current_date + 10, 0, current_date - 90, 2),
    (960, 958, 1, 12, current_date - 90, 1, 1, 4000, 0, null, 4000, 0, 0, 4000, 0, current_date + 10, 0, current_date - 90, 2),
    (959, 959, 1, 11, current_date - 90, 1, 1, 20000, 0, null, 20000, 0, 0, 20000, 0, current_date + 10, 0, current_date - 90, 2),
    (961, 959, 1, 12, current_date - 90, 1, 1, 4000, 0, null, 4000, 0, 0, 4000, 0, current_date + 10, 0, current_date - 90, 2);
insert into FeesDueExt values (951, 1, 11, 1, 20000, current_date + 10, 20000, current_date + 30, '11', 2, 0, 30, 1),
    (958, 1, 12, 1, 4000, current_date + 10, 4000, current_date + 30, '11', 2, 0, 30, 1);
insert into Fm_FineMaster values (50, 1, 0, 0, 300, current_date - 15, 1, 11, 1, 101, 2024, 13, 2, 0, 0, null);
insert into New_InsSettings values ('2024-101-FineLedgerValue-11', '0~0~9~91~92', 30, 13);

-- Lookup/dues helper's block (app_no 900-903, roll R90900-R90903, register 9013900-9013903, admission AD90900-AD90903,
-- application APP90900-APP90903, degrees 110-113). The stream is the course's type and the photo StdPhoto's.
update Course set type = (array['Science', 'Commerce', 'Arts', 'Management'])[Course_Id];
insert into Degree values (110, 2, 4, 13), (111, 1, 1, 13), (112, 1, 2, 13), (113, 1, 3, 13);
insert into Registration values
    (900, 'R90900', '9013900', 'AD90900', 'Nandhini Ravi', 2025, 110, 3, 'C', 13),
    (901, 'R90901', '9013901', 'AD90901', 'Pranav Mohan', 2025, 111, 2, 'A', 13),
    (902, 'R90902', '9013902', 'AD90902', 'Lakshmi Narayanan', 2025, 112, 2, 'A', 13),
    (903, 'R90903', '9013903', 'AD90903', 'Meena Kumari', 2025, 113, 2, 'A', 13);
insert into applyn select app_no, 'APP' || substr(Roll_No, 2), Stud_Name, college_code, Batch_Year, degree_code from Registration where app_no between 900 and 903;
insert into StdPhoto select app_no, decode('iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==', 'base64') from Registration;
insert into New_InsSettings select '2025-' || d || '-FineLedgerValue-' || l, '0~0~9~91~92', 30, 13 from (values (110, 11), (111, 31), (112, 11), (113, 11)) v(d, l);

-- 900 Nandhini Ravi: 1 Semester tuition 30000 less 5000 deduction, 10000 paid, 20 days overdue with a common
-- type 1 fine of 500; 1 Semester development fee paid up (show all only); 2 Semester exam fee extended (save 1)
-- into two instalments of 1000; 3 Semester paid up ("No Records Found!" unless show all).
insert into FT_FeeAllot values
    (900, 900, 1, 11, current_date - 90, 1, 1, 30000, 5000, null, 25000, 0, 10000, 15000, 0, current_date - 20, 0, current_date - 90, 2),
    (901, 900, 1, 12, current_date - 90, 1, 1, 5000, 0, null, 5000, 0, 5000, 0, 0, current_date - 20, 0, current_date - 90, 2),
    (902, 900, 2, 21, current_date - 90, 2, 1, 2000, 0, null, 2000, 0, 0, 2000, 0, current_date + 30, 0, current_date - 90, 2),
    (903, 900, 1, 11, current_date - 90, 3, 1, 30000, 0, null, 30000, 0, 30000, 0, 0, current_date - 20, 0, current_date - 90, 2);
insert into FeesDueExt values
    (900, 2, 21, 2, 2000, current_date + 30, 1000, current_date + 40, '12', 2, 0, 30, 1),
    (900, 2, 21, 2, 2000, current_date + 30, 1000, current_date + 70, '12', 2, 0, 30, 1);
insert into Fm_FineMaster values (900, 1, 0, 0, 500, current_date - 20, 1, 11, 1, 110, 2025, 13, 2, 0, 0, null);

-- 901 Pranav Mohan: monthly hostel fee (setting 2), type 1: 300 for the open month (the month of the due date,
-- 4 days ago) and 700 for the month before, which is paid -> fine 300.
insert into FT_FeeAllot values (904, 901, 3, 31, current_date - 90, 1, 1, 6000, 0, null, 6000, 0, 4000, 2000, 0, current_date - 4, 0, current_date - 90, 2);
insert into ft_feeallotmonthly select '904', extract(month from current_date - 4 + m * interval '1 month'), extract(year from current_date - 4 + m * interval '1 month'),
    2000, case when m < 0 then 2000 else 0 end, case when m < 0 then 0 else 2000 end from generate_series(-2, 0) m;
insert into Fm_FineMaster values (901, 1, 0, 0, 300, current_date - 4, 3, 31, 1, 111, 2025, 13, 2, 2, 2, extract(month from current_date - 4)),
    (902, 1, 0, 0, 700, current_date - 4, 3, 31, 1, 111, 2025, 13, 2, 2, 2, extract(month from current_date - 4 - interval '1 month'));

-- 902 Lakshmi Narayanan: per day fine with individual setting (setting 3), type 2, 20 per day, 7 days overdue, but
-- the balance 4000 is below the 5000 limit -> no fine.
insert into FT_FeeAllot values (905, 902, 1, 11, current_date - 90, 1, 1, 25000, 0, null, 25000, 0, 21000, 4000, 0, current_date - 7, 0, current_date - 90, 2);
insert into Fm_FineMaster values (903, 2, 0, 0, 20, current_date - 7, 1, 11, 1, 112, 2025, 13, 2, 3, 3, null);

-- 903 Meena Kumari: common fine, type 2, 10 per working day, due 10 days ago but extended to 4 days ago -> fine 40.
insert into FT_FeeAllot values (906, 903, 1, 11, current_date - 90, 1, 1, 25000, 0, null, 25000, 0, 0, 25000, 0, current_date - 10, 0, current_date - 90, 2);
insert into FeesDueExt values (903, 1, 11, 1, 25000, current_date - 10, 25000, current_date - 4, '11', 2, 0, 30, 1);
insert into Fm_FineMaster values (904, 2, 0, 0, 10, current_date - 10, 1, 11, 1, 113, 2025, 13, 2, 0, 0, null);
