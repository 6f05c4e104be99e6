-- Rows the site needs in an empty database (after schema.sql). No user accounts, no passwords.
-- configurations id -> setting (Cyronex.Settings.Site_Settings / Cyronex.Utility.Config read them by id):
--   1 Page_Caption, 2 Admin_Mail, 3 Audio_Path, 4 Maxiumum_Dynamic_Url_Length,
--   21 Feature_MemberRegistration (0 closed), 22 Store_IPAddress (1 on), 23 isRegistrationValidation (1 on),
--   24 GetMembershipAccountUpgradeRedirect (1 on), 60 StoreSearches (1 on), 61 Content_Approval (0 wait for approval),
--   62 Thumb_Width, 63 Thumb_Height, 64 MediumThumbWidth, 65 MediumThumbHeight,
--   66 TokenBLL.isTokenEnabled (1 on), 67 VideoBLL.EnableHttpStreaming (1 on), 68 VideoBLL.GenerateBandwidthParam value,
--   80 Galleries_Page_Size, 81 Video_Page_Size, 82 QA_Page_Size,
--   90 MP4_240p_Settings, 91 MP4_480p_Settings, 92 MP4_720p_Settings, 93 MP4_1080p_Settings
-- type 1: site settings; type 2: the encoding settings that /api/configuration/load_settings lists.
SET NAMES utf8mb4;

INSERT INTO `configurations` (`id`, `description`, `value`, `type`) VALUES
(1, 'Page_Caption', 'Media Portal', 1),
(2, 'Admin_Mail', 'admin@localhost', 1),
(3, 'Audio_Path', '/assets/images/default.png', 1),
(4, 'Maxiumum_Dynamic_Url_Length', '60', 1),
(21, 'Feature_MemberRegistration', '1', 1),
(22, 'Store_IPAddress', '0', 1),
(23, 'Registration_Validation', '0', 1),
(24, 'Membership_Account_Upgrade_Redirect', '0', 1),
(60, 'StoreSearches', '0', 1),
(61, 'Content_Approval', '1', 1),
(62, 'Thumb_Width', '300', 1),
(63, 'Thumb_Height', '225', 1),
(64, 'MediumThumbWidth', '600', 1),
(65, 'MediumThumbHeight', '450', 1),
(66, 'Token_Streaming', '0', 1),
(67, 'Http_Streaming', '0', 1),
(68, 'Streaming_Bandwidth', '0', 1),
(80, 'Galleries_Page_Size', '20', 1),
(81, 'Video_Page_Size', '20', 1),
(82, 'QA_Page_Size', '20', 1),
(90, 'MP4_240p_Settings', '-s 426x240 -c:v libx264 -preset medium -crf 22 -b:v 300k -b:a 96k -profile:v baseline -level 3.0', 2),
(91, 'MP4_480p_Settings', '-s 854x480 -c:v libx264 -preset medium -crf 22 -b:v 1000k -b:a 128k -profile:v main -level 3.1', 2),
(92, 'MP4_720p_Settings', '-s 1280x720 -c:v libx264 -preset medium -crf 22 -b:v 2500k -b:a 128k -profile:v high -level 4.0', 2),
(93, 'MP4_1080p_Settings', '-s 1920x1080 -c:v libx264 -preset medium -crf 22 -b:v 5000k -b:a 192k -profile:v high -level 4.1', 2);

INSERT INTO `mailtemplates` (`templatekey`, `description`, `tags`, `subjecttags`, `subject`, `contents`, `type`) VALUES
('CONTACTUS', 'Contact form message sent to the site admin', '[fullname] [phone] [email] [message]', '[fullname]',
 'Contact message from [fullname]',
 '<p>Name: [fullname]</p><p>Phone: [phone]</p><p>Email: [email]</p><p>Message:</p><p>[message]</p>', '0'),
('FORPASS', 'Password reset link', '[username] [url]', '[username]',
 'Password reset for [username]',
 '<p>Hello [username],</p><p>To choose a new password, open this link:</p><p><a href="[url]">[url]</a></p><p>If you did not ask for this, ignore this mail.</p>', '0'),
('USRREG', 'Welcome mail for a new account', '[username] [password] [key_url]', '[username]',
 'Welcome, [username]',
 '<p>Hello [username],</p><p>Your account has been created.</p><p>Password: [password]</p><p>[key_url]</p>', '0'),
('USREMLCHNG', 'Notice of a changed email address', '[username]', '[username]',
 'Email address changed for [username]',
 '<p>Hello [username],</p><p>The email address of your account has been changed.</p>', '0');
