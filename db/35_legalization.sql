-- Rows of the legalization, access and introduction pages' tests (customer 3): a unit with a child
-- unit and one user in each, so switching their access or approvers touches no one else's data.

set search_path = dbo, public;

insert into TGroup values
  (900, 'Legal Office', 'OJ900', 1),
  (901, 'Legal Archive', 'OJ901', 900);

insert into TUser values
  (900, 'legal1', 'Lucas', 'Benes', '1900', 'lucas.benes@example.com', '', 'Legal', '+420 100 900', 'Lawyer',
      'CC-900', 'Prague', 'CORP', 'Alice Novak', 900, 0, 0, 0, 1, 1),
  (901, 'legal2', 'Lena', 'Marek', '1901', 'lena.marek@example.com', '', 'Legal', '+420 100 901', 'Archivist',
      'CC-901', 'Prague', 'CORP', 'Lucas Benes', 901, 0, 0, 0, 1, 1);
